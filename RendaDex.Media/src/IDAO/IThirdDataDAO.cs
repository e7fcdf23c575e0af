namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ThirdDataFileDAO: named files of outside data.</summary>
    public interface IThirdDataDAO
    {
        string Add(string content, string fileName);
        string ReadString(string fileName);
        T ReadObject<T>(string fileName);
    }
}
