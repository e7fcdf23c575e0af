/*
 * Shared storage helpers for the file DAOs: each subclass names a table folder under the
 * application base directory, and Write and Read keep one object per file as JSON text. The folder
 * helpers create missing directories on every call, so callers need not create them first.
 */
using RendaDex.Media.Serialization;
using System;
using System.IO;

namespace RendaDex.Media.FileDAO
{
    public abstract class BaseFileDAO
    {
        protected abstract string TableName { get; }
        protected string NewID()
        {
            return Guid.NewGuid().ToString("D");
        }
        protected void Log(string log)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Each type logs to its own file per day, named by ToString(), under
            // logs/dao/yyyyMMdd; write errors are ignored.
            string dir = string.Format("{0}{1}/{2}/{3}", root, "logs", "dao", DateTime.Now.ToString("yyyyMMdd"));
            string file = ToString();
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            try
            {
                StreamWriter sw = File.AppendText(dir + "/" + file);
                sw.WriteLine(string.Format("{0} {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), log));
                sw.Flush();
                sw.Close();
            }
            catch
            {

            }
        }
        protected void Write(string file, object model)
        {
            string dir = Path.GetDirectoryName(file);
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            // Appends rather than overwrites, so a path written twice holds two JSON texts; the
            // Add methods avoid reusing a path by naming each record with a new GUID.
            File.AppendAllText(file, JsonHelper.SerializeObject(model, false));
        }
        protected T Read<T>(string file)
        {
            return JsonHelper.DeserializeObject<T>(File.ReadAllText(file));
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        protected string GetTableDirectory()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Plain concatenation assumes BaseDirectory ends with a separator; a TableName
            // containing a slash, as in LoginLogFileDAO, nests one table inside another.
            string dir = root + "logs/FileDAO/" + TableName;
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            return dir;
        }
        /// <summary>
        /// 指定日期文件路径
        /// </summary>
        protected string GetTableDirectory(DateTime dateTime)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            string dir = root + "logs/FileDAO/" + TableName;
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            dir = Path.Combine(dir, FormatDateTime(dateTime));
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            return dir;
        }
        protected string FormatDateTime(DateTime dateTime)
        {
            // No zero padding: month 3, day 5 becomes year-3-5, and the ActionLog queries find
            // folders only because they format with this same method.
            return string.Format("{0}-{1}-{2}", dateTime.Year, dateTime.Month, dateTime.Day);
        }
    }
}
