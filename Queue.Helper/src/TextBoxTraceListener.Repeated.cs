/*
 * Trace listener that appends each message, stamped to ten-thousandths of a second, to a WinForms
 * TextBox and keeps the box scrolled to its end. Writes from other threads are re-posted to the UI
 * thread with BeginInvoke, and writes to a disposing or disposed box are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Queue.Helper;

namespace Queue.Helper
{
    /// <summary>
    /// 定义输出到textbox
    /// </summary>
    public class TextBoxTraceListener : TraceListener
    {
        public TextBox textbox { get; set; }

        public TextBoxTraceListener(TextBox textbox)
        {
            this.textbox = textbox;
        }

        public override void Write(string message)
        {
            if (textbox.Disposing)
            {
                return;
            }
            if (textbox.IsDisposed)
            {
                return;
            }
            if (textbox.InvokeRequired)
            {
                // The delegate points back at this method, so the queued call runs the same checks
                // again on the UI thread.
                CB_STR callback = Write;
                textbox.BeginInvoke(callback, message);
                return;
            }
            NTrace.GetAppNameFromMessage(message);
            message = string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff} {1}", DateTime.Now, message);
            // With the default MaxLength of 32767, once the current text plus the new message
            // would exceed 31767 characters, the box is replaced by just that message.
            if (textbox.MaxLength - 1000 < textbox.Text.Length + message.Length)
            {
                textbox.Text = message;
            }
            else
            {
                textbox.Text += message + "\r\n";
            }
            if (textbox.Text.Length >= 2)
            {
                // Selecting the last two characters moves the caret to the end, so ScrollToCaret
                // shows the newest line.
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
