using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Queue.Helper
{
    /// <summary>
    /// Writes trace output to one file a day, yyyy-MM-dd.log, in a folder named FolderName beside
    /// the program (written for this build: NTrace.AddFileListeners adds one per appName).
    /// </summary>
    public class FileTraceListener : TraceListener
    {
        private readonly object sync = new object();

        public FileTraceListener(string folderName)
        {
            FolderName = folderName;
        }

        public string FolderName { get; private set; }

        public string FilePath
        {
            get { return Path.Combine(Path.Combine(RendaDex.Media.Constant.FileHelper.AssemblyFolder, FolderName), DateTime.Now.ToString("yyyy-MM-dd") + ".log"); }
        }

        public override void Write(string message)
        {
            lock (sync)
            {
                string path = FilePath;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.AppendAllText(path, string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff} {1}{2}", DateTime.Now, message, Environment.NewLine), Encoding.UTF8);
            }
        }

        public override void WriteLine(string message)
        {
            Write(message);
        }
    }
}
