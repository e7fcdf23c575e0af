namespace RendaDex.Media.Model.File
{
    /// <summary>One login, stored by LoginLogFileDAO as one JSON file.</summary>
    public class LoginLogModel
    {
        public string Id { get; set; }
        public string UserName { get; set; }
    }
}
