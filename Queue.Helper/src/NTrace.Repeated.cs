/*
 * Routes log text to the global System.Diagnostics.Trace listener collection, optionally tagging
 * it with an application name in angle brackets. The static constructor empties that collection
 * first, so output reaches only listeners added later through AddFileListeners or
 * AddTextBoxListeners, each added at most once per folder name or text box name. The Log methods
 * format the message, add a prefix, and pass it to Trace.Write; GetAppNameFromMessage reads the
 * name back out of such a prefix.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Queue.Helper
{
    public static class NTrace
    {
        /// <summary>
        /// Removing every listener, including the default one, means nothing is written until a
        /// listener is added, and AutoFlush makes each Trace.Write flush the listeners at once.
        /// </summary>
        static NTrace()
        {
            Trace.Listeners.Clear();
            Trace.AutoFlush = true;
        }

        public static void LogAppMessage(string appName, string message, params object[] args)
        {
            // The message is formatted only when arguments are given, so a message with literal
            // braces and no arguments is written unchanged rather than parsed as a format string.
            if (args.Length > 0)
            {
                message = string.Format(message, args);
            }
            if (!string.IsNullOrEmpty(appName))
            {
                // A non-empty name that fails Common.IsValidIXName throws ExSys, and nothing is
                // logged.
                if (!Common.IsValidIXName(appName))
                {
                    throw new ExSys("Invalid appName \"{0}\"!", appName);
                }
                // For example, app "Q1" and message "started" give "<Q1>-started".
                message = string.Format("<{1}>-{0}", message, appName);
            }
            Trace.Write(message);
        }

        public static void LogAppError(string appName, string message, params object[] args)
        {
            if (args.Length > 0)
            {
                message = string.Format(message, args);
            }
            if (string.IsNullOrEmpty(appName))
            {
                message = string.Format("Error\r\n{0}", message);
            }
            else
            {
                if (!Common.IsValidIXName(appName))
                {
                    throw new ExSys("Invalid appName \"{0}\"!", appName);
                }
                // Errors from a named app get "<app>Error" and a line break, with no dash after
                // the closing bracket.
                message = string.Format("<{1}>Error\r\n{0}", message, appName);
            }
            Trace.Write(message);
        }

        public static void LogAppError(string appName, Exception ex)
        {
            LogAppError(appName, ex.ToString());
        }

        public static void LogMessage(string message, params object[] args)
        {
            if (args.Length > 0)
            {
                message = string.Format(message, args);
            }
            Trace.Write(message);
        }

        public static void LogError(string message, params object[] args)
        {
            if (args.Length > 0)
            {
                message = string.Format(message, args);
            }
            message = string.Format("Error\r\n{0}", message);
            Trace.Write(message);
        }

        public static void LogError(Exception ex)
        {
            LogError(ex.ToString());
        }

        public static string GetAppNameFromMessage(string message)
        {
            // Worked case: in "<Q1>-started" the first ">" is at index 3, so Substring(1, 2)
            // yields "Q1". A message that does not start with "<", has no ">", or holds a name
            // failing IsValidIXName yields an empty string.
            if (!message.StartsWith("<"))
            {
                return "";
            }
            int pos = message.IndexOf(">");
            if (pos == -1)
            {
                return "";
            }
            string appName = message.Substring(1, pos-1);
            if (!Common.IsValidIXName(appName))
            {
                return "";
            }
            return appName ;
        }

        public static TraceListenerCollection Listeners
        {
            get
            {
                return Trace.Listeners;
            }
        }

        public static void AddFileListeners(string appName)
        {
            if (string.IsNullOrEmpty(appName))
            {
                return ;
            }
            // Locking the shared collection keeps the duplicate check and the Add together, so two
            // callers cannot both add a listener for the same name.
            lock (Listeners)
            {
                for (int i = Listeners.Count - 1; i >= 0; i--)
                {
                    if (Listeners[i] is FileTraceListener)
                    {
                        FileTraceListener ftl2 = (FileTraceListener)Listeners[i];
                        // Folder names match case-insensitively, so "Queue" and "queue" count as
                        // the same listener and the method returns without adding one.
                        if (!string.IsNullOrEmpty(appName) && !string.IsNullOrEmpty(ftl2.FolderName) && ftl2.FolderName.ToLower() == appName.ToLower())
                        {
                            return;
                        }
                    }
                }
                Listeners.Add(new FileTraceListener(appName));
            }
        }
        public static void AddTextBoxListeners(TextBox tb)
        {
            lock (Listeners)
            {
                for (int i = Listeners.Count - 1; i >= 0; i--)
                {
                    if (Listeners[i] is TextBoxTraceListener)
                    {
                        TextBoxTraceListener ftl2 = (TextBoxTraceListener)Listeners[i];

                        // Text boxes are matched by Name alone, ignoring case, so a second box
                        // with the same Name on another form gets no listener.
                        if (ftl2.textbox.Name.ToLower() == tb.Name.ToLower())
                        {
                            return;
                        }
                    }
                }
                Listeners.Add(new TextBoxTraceListener(tb));
            }
        }
    }
}
