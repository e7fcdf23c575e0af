/*
 * Saves and reads caller-named text files in the ThirdDatas folder, either as raw strings or
 * deserialized from JSON through BaseFileDAO.Read.
 */
using RendaDex.Media.IDAO;
using System.IO;

namespace RendaDex.Media.FileDAO
{
    class ThirdDataFileDAO : BaseFileDAO, IThirdDataDAO
    {
        protected override string TableName
        {
            get { return "ThirdDatas"; }
        }
        public string Add(string content, string fileName)
        {
            string dir = GetTableDirectory();
            string file = Path.Combine(dir, fileName);
            // Overwrites an existing file of the same name, unlike BaseFileDAO.Write, which
            // appends.
            File.WriteAllText(file, content);
            return fileName;
        }

        public string ReadString(string fileName)
        {
            string dir = GetTableDirectory();
            fileName = Path.Combine(dir, fileName);
            return File.ReadAllText(fileName);
        }

        /// <summary>
        /// Expects the file's content to be JSON for T.
        /// </summary>
        public T ReadObject<T>(string fileName)
        {
            string dir = GetTableDirectory();
            fileName = Path.Combine(dir, fileName);
            return Read<T>(fileName);
        }
    }
}
