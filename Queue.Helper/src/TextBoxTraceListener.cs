/*
 * Shows each traced message, timestamped, in a WinForms TextBox once NTrace.AddTextBoxListeners
 * registers it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;

namespace Queue.Helper
{
	public class TextBoxTraceListener : TraceListener
	{
		public TextBox textbox { get; set; }
		public TextBoxTraceListener(TextBox textbox)
		{
			this.textbox = textbox;
		}

		/// <summary>
		/// 当发现文字过多时要及时地做处理
		/// </summary>
		/// <param name="message"></param>
		public override void Write(string message)
		{
			// Writes to a box being disposed or already disposed are dropped; calls from other
			// threads are re-posted to the UI thread with BeginInvoke, so Write returns before the
			// text appears.
			if (textbox.Disposing) { return; }
			if (textbox.IsDisposed) { return; }
			if (textbox.InvokeRequired) { textbox.BeginInvoke(new CB_STR(Write), message); return; }
			NTrace.GetAppNameFromMessage(message);
			string arg = string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff} {1}", DateTime.Now, message);
			// When the new line would come within 1000 characters of MaxLength, the box is cleared
			// and holds only that line, without a trailing CRLF.
			if (textbox.MaxLength - 1000 < textbox.Text.Length + arg.Length)
			{
				textbox.Text = arg;
			}
			else
			{
				textbox.Text += arg + "\r\n";
			}
			if (textbox.Text.Length >= 2)
			{
				textbox.Select(textbox.Text.Length - 2, 2);
				textbox.ScrollToCaret();
			}
		}
		public override void WriteLine(string message)
		{
			Write(message + "\r\n");
		}
	}
}
