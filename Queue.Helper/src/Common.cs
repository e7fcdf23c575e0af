using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Queue.Helper
{
    /// <summary>
    /// Shared helpers the queue code calls and the first commit lacks (written for this build).
    /// </summary>
    public static class Common
    {
        /// <summary>The current local time, as the engine stamps its records.</summary>
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }

        /// <summary>The version of the running program, as it shows it.</summary>
        public static string Version
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString(); }
        }

        /// <summary>
        /// True when name can stand as an XML name and as a folder name: a letter or underscore,
        /// then letters, digits, '_', '-' or '.'.
        /// </summary>
        public static bool IsValidIXName(string name)
        {
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_.\-]*$");
        }
    }
}
