/*
 * Routes formatted log and error text through System.Diagnostics.Trace to listeners that callers
 * register here. The static constructor empties Trace.Listeners, so nothing is written anywhere
 * until AddFileListeners or AddTextBoxListeners adds a FileTraceListener or TextBoxTraceListener.
 * Each Log method formats its text, may prefix a validated appName in angle brackets, and calls
 * Trace.Write, which hands the text to every registered listener. GetAppNameFromMessage reads that
 * prefix back out of a written message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;

namespace Queue.Helper
{
    public static class NTrace
	{
        static NTrace()
        {
            // Removing the default listener means output reaches only listeners added later;
            // AutoFlush flushes every listener after each write.
            Trace.Listeners.Clear();
            Trace.AutoFlush = true;
        }

		#region 信息输出
		/// <summary>
		/// 按照 appName 输出信息记录
		/// </summary>
		/// <param name="appName"></param>
		/// <param name="message"></param>
		/// <param name="args"></param>
		public static void LogAppMessage(string appName, string message, params object[] args)
		{
			// Formatting only when args are given lets a message with literal braces pass through
			// untouched when no arguments are supplied.
			if (args.Length != 0) { message = string.Format(message, args); }
			if (!string.IsNullOrEmpty(appName))
			{
				if (!Common.IsValidIXName(appName))
				{
					throw new ExSys("Invalid appName \"{0}\"!", appName);
				}
				// Example: appName "A" and message "hi" become "<A>-hi", the form
				// GetAppNameFromMessage parses.
				message = string.Format("<{1}>-{0}", message, appName);
			}
			Trace.Write(message);
		}
		/// <summary>
		/// 按照 appName 输出错误记录
		/// </summary>
		/// <param name="appName"></param>
		/// <param name="message"></param>
		/// <param name="args"></param>
		public static void LogAppError(string appName, string message, params object[] args)
		{
			if (args.Length != 0) { message = string.Format(message, args); }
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
				// Example: appName "A" and message "hi" become "<A>Error", a CRLF, then "hi";
				// without an appName the prefix is just "Error".
				message = string.Format("<{1}>Error\r\n{0}", message, appName);
			}
			Trace.Write(message);
		}
		/// <summary>
		/// 按照 appName 输出错误记录
		/// </summary>
		/// <param name="appName"></param>
		/// <param name="ex"></param>
		public static void LogAppError(string appName, Exception ex)
		{
			LogAppError(appName, ex.ToString());
		}
		/// <summary>
		/// 输出信息记录
		/// </summary>
		/// <param name="message"></param>
		/// <param name="args"></param>
		public static void LogMessage(string message, params object[] args)
		{
			if (args.Length != 0) { message = string.Format(message, args); }
			Trace.Write(message);
		}
		/// <summary>
		/// 输出错误记录
		/// </summary>
		/// <param name="message"></param>
		/// <param name="args"></param>
		public static void LogError(string message, params object[] args)
		{
			if (args.Length != 0) { message = string.Format(message, args); }
			message = string.Format("Error\r\n{0}", message);
			Trace.Write(message);
		}
		/// <summary>
		/// 输出错误记录
		/// </summary>
		/// <param name="ex"></param>
		public static void LogError(Exception ex)
		{
			LogError(ex.ToString());
		}
		/// <summary>
		/// 获取输出信息中含有的 appName
		/// </summary>
		/// <param name="message"></param>
		/// <returns></returns>
		public static string GetAppNameFromMessage(string message)
		{
			// Returns an empty string when the text lacks a leading '<', has no '>', or the
			// bracketed text fails IsValidIXName; for "<A>-hi" the first '>' is at index 2, so
			// Substring(1, 1) yields "A".
			if (!message.StartsWith("<")) { return ""; }
			int index = message.IndexOf(">");
			if (index == -1) { return ""; }
			string newappname = message.Substring(1, index - 1);
			if (!Common.IsValidIXName(newappname)) { return ""; }
			return newappname;
		}
		#endregion
		#region 监听器管理
		/// <summary>
		/// 返回监听器集合
		/// </summary>
		public static TraceListenerCollection Listeners
		{
			get { return Trace.Listeners; }
		}
		/// <summary>
		/// 增加“按照 appName 生成文件”的监听器
		/// </summary>
		/// <param name="appName"></param>
		public static void AddFileListeners(string appName)
		{
			if (string.IsNullOrEmpty(appName)) { return; }
			lock (Listeners)
			{
				// An existing FileTraceListener whose FolderName matches appName ignoring case
				// ends the call, so repeated calls for one appName add one listener; the lock
				// keeps two concurrent calls here from both adding.
				for (int i = Listeners.Count - 1; i >= 0; i--)
				{
					if (Listeners[i] is FileTraceListener)
					{
						FileTraceListener fileTraceListener = (FileTraceListener)Listeners[i];
						if (!string.IsNullOrEmpty(appName) && !string.IsNullOrEmpty(fileTraceListener.FolderName) && fileTraceListener.FolderName.ToLower() == appName.ToLower()) { return; }
					}
				}
				Listeners.Add(new FileTraceListener(appName));
			}
		}

		/// <summary>
		/// 增加“生成日志框”的监听器
		/// </summary>
		/// <param name="tb"></param>
		public static void AddTextBoxListeners(TextBox tb)
		{
			lock (Listeners)
			{
                for (int i = Listeners.Count - 1; i >= 0; i--)
				{
					// Text boxes are told apart by Name, ignoring case, so a second box sharing a
					// name with one already registered gets no listener.
					if (Listeners[i] is TextBoxTraceListener && ((TextBoxTraceListener)Listeners[i]).textbox.Name.ToLower() == tb.Name.ToLower()) 
                    { 
                        return; 
                    }
				}
				System.Diagnostics.Trace.Listeners.Add(new TextBoxTraceListener(tb));
			}
		}
		#endregion
	}
}
