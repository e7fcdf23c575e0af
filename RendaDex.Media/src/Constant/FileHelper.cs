using System;
using System.IO;

namespace RendaDex.Media.Constant
{
    public static class FileHelper
    {
        /// <summary>The folder of the running program's assemblies.</summary>
        public static string AssemblyFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>A new empty temporary file's path.</summary>
        public static string GetTempFile()
        {
            return Path.GetTempFileName();
        }
    }
}
