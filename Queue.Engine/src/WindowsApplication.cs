/*
 * Runs the engine as a tray application. On load it routes trace output to a log file and to the
 * window's text box, starts SvcManager, and then posts a Close. FormClosing turns that Close into
 * hiding the window, so the app starts in the tray. Closing the window only hides it; the service
 * stops only on Exit from the tray menu or on Windows shutdown. restoreWindowState remembers the
 * last non-minimized state so that Display can bring the window back.
 */
namespace Queue.Engine
{
    using Queue.Helper;
    using Queue.Engine.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.ServiceProcess;
    using System.Windows.Forms;

    public class WindowsApplication : Form
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// Holds the last non-minimized window state, which Display restores.
        /// </summary>
        private FormWindowState restoreWindowState;
        /// <summary>
        /// Set only by Exit, and tells FormClosing to let the close go through.
        /// </summary>
        private bool exitRequested;
        private TextBox txtLogs;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem mnuDisplay;
        private NotifyIcon notifyIcon;

        public WindowsApplication()
        {
            this.InitializeComponent();
        }

        private void mnuDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // These three settings undo the changes FormClosing makes when it hides the
                // window.
                base.ShowInTaskbar = true;
                this.Visible = true;
                base.WindowState = this.restoreWindowState;
                base.Activate();
            }
            catch (Exception exception)
            {
                NTrace.LogError(exception);
                MessageBox.Show(exception.Message, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public void mnuExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Must be set before Close, because FormClosing reads it to decide between
                // stopping and hiding.
                this.exitRequested = true;
                base.Close();
            }
            catch (Exception exception)
            {
                NTrace.LogError(exception);
                MessageBox.Show(exception.Message, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.mnuDisplay_Click(sender, e);
        }

        private void WindowsApplication_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // On Windows shutdown or Exit, the host is stopped and the close proceeds. Any
                // other close, including the one posted by Load, is cancelled and the window is
                // hidden.
                if (e.CloseReason == CloseReason.WindowsShutDown)
                {
                    SvcManager.Stop();
                }
                else if (this.exitRequested)
                {
                    SvcManager.Stop();
                }
                else
                {
                    base.ShowInTaskbar = false;
                    base.WindowState = FormWindowState.Minimized;
                    this.Visible = false;
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                NTrace.LogError(exception);
                MessageBox.Show(exception.Message, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void WindowsApplication_Load(object sender, EventArgs e)
        {
            try
            {
                // Existing listeners are cleared so that trace output goes only to the log file
                // and txtLogs.
                NTrace.Listeners.Clear();
                NTrace.AddFileListeners(App.Ver);
                NTrace.AddTextBoxListeners(this.txtLogs);
                base.Text = base.Text + " v" + App.Ver;
                this.notifyIcon.Text = this.notifyIcon.Text + " v" + App.Ver;
                this.restoreWindowState = base.WindowState;
                this.exitRequested = false;
                // A form that starts minimized would otherwise be restored minimized by Display,
                // so Normal is used instead.
                if (this.restoreWindowState == FormWindowState.Minimized)
                {
                    this.restoreWindowState = FormWindowState.Normal;
                }
                SvcManager.Start();
                Application.DoEvents();
                // BeginInvoke queues Close to run after Load has finished, and FormClosing then
                // hides the window into the tray.
                base.BeginInvoke(new MethodInvoker(base.Close));
            }
            catch (Exception exception)
            {
                NTrace.LogError(exception);
                MessageBox.Show(exception.Message, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void WindowsApplication_ClientSizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Minimized states are never recorded, so restoreWindowState always names a
                // visible state.
                if (base.WindowState != FormWindowState.Minimized)
                {
                    this.restoreWindowState = base.WindowState;
                }
            }
            catch (Exception exception)
            {
                NTrace.LogError(exception);
                MessageBox.Show(exception.Message, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: a log text box filling the client area, a tray icon with the
        /// Display and Exit menu, and the event wiring for load, closing and resizing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WindowsApplication));
            this.txtLogs = new TextBox();
            this.notifyIcon = new NotifyIcon(this.components);
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.mnuDisplay = new ToolStripMenuItem();
            this.mnuExit = new ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            base.SuspendLayout();
            this.txtLogs.BackColor = SystemColors.Control;
            this.txtLogs.Dock = DockStyle.Fill;
            this.txtLogs.Location = new Point(0, 0);
            this.txtLogs.Multiline = true;
            this.txtLogs.Name = "txtLogs";
            this.txtLogs.ScrollBars = ScrollBars.Both;
            this.txtLogs.Size = new Size(584, 442);
            this.txtLogs.TabIndex = 0;
            this.txtLogs.WordWrap = false;
            this.notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = (Icon) resources.GetObject("notifyIcon.Icon");
            this.notifyIcon.Text = "Queue Engine";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.mnuDisplay, this.mnuExit });
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(119, 48);
            this.mnuDisplay.Name = "mnuDisplay";
            this.mnuDisplay.Size = new Size(118, 22);
            this.mnuDisplay.Text = "Display";
            this.mnuDisplay.Click += new EventHandler(this.mnuDisplay_Click);
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new Size(118, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new EventHandler(this.mnuExit_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(584, 442);
            base.Controls.Add(this.txtLogs);
            this.Font = new Font("微软雅黑", 9f);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "WindowsApplication";
            this.Text = "Queue Engine";
            base.FormClosing += new FormClosingEventHandler(this.WindowsApplication_FormClosing);
            base.Load += new EventHandler(this.WindowsApplication_Load);
            base.ClientSizeChanged += new EventHandler(this.WindowsApplication_ClientSizeChanged);
            this.contextMenuStrip.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
