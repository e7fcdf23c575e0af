/*
 * Runs the program as a desktop window. On load it sends trace output to the log box, registers
 * the monitoring grid with MonitoringManager and starts SvcManager's thread. Closing the window
 * only hides it to the tray icon; the real shutdown, which stops that thread, happens only after
 * an Exit menu item or when Windows shuts down. The log check box and the address box write their
 * current values into SvcManager's static fields on every change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Queue.Helper;
using RendaDex.Media.Localization;

namespace TelreBex
{
    /// <summary>
    /// The window mode: the log box (NTrace), the monitoring grid MonitoringManager fills, the log
    /// switches of SvcManager and the language form; a tray icon keeps it when the window closes.
    /// Starts SvcManager's thread on load and stops it on exit.
    /// </summary>
    public class WindowsApplication : Form
    {
        private TextBox txtLogs;
        private DataGridView gridMonitoring;
        private CheckBox chkLog;
        private TextBox txtLogAddress;
        private NotifyIcon notifyIcon;
        /// <summary>
        /// Set only by the Exit menu items just before Close, so FormClosing lets that close go
        /// through instead of hiding the window.
        /// </summary>
        private bool exiting;

        public WindowsApplication()
        {
            InitializeComponent();
        }

        private void WindowsApplication_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure at any step is logged and shown in a message box, and the steps after
                // it are skipped. For example, if Register throws, the thread is never started.
                NTrace.AddTextBoxListeners(txtLogs);
                Text = App.AppName + " v" + App.Ver;
                notifyIcon.Text = Text;
                MonitoringManager.Register(gridMonitoring);
                SvcManager.StartThread();
            }
            catch (Exception ex)
            {
                NTrace.LogError(ex);
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void WindowsApplication_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both cases stop the thread and hide the tray icon, so the icon does not stay behind
            // after the process ends.
            if (exiting || e.CloseReason == CloseReason.WindowsShutDown)
            {
                SvcManager.StopThread();
                notifyIcon.Visible = false;
                return;
            }
            // Any other close, such as the title-bar button, is cancelled. The tray Display item
            // or a double-click on the icon shows the window again.
            e.Cancel = true;
            Hide();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            exiting = true;
            Close();
        }

        private void mnuLanguage_Click(object sender, EventArgs e)
        {
            using (var form = new SetLanguageForm(LocalizationManager.LocalLanguage))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // The language changes only when the dialog returns OK.
                    LocalizationManager.SetDefaultLanguage(form.SelectLangusge);
                }
            }
        }

        private void LogSwitch_Changed(object sender, EventArgs e)
        {
            // Both controls share this handler, so each keystroke or check change writes the check
            // state and the trimmed address again.
            SvcManager.logEnable = chkLog.Checked;
            SvcManager.logAddressRange = txtLogAddress.Text.Trim();
        }

        private DataGridViewTextBoxColumn Column(string name, string header)
        {
            // DataPropertyName equals Name, so bound row properties with these names fill the
            // columns.
            return new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = header };
        }

        /// <summary>
        /// The fill text box is added first and the menu last, so the menu, log bar and grid stack
        /// from the top down and the text box takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            var menu = new MenuStrip();
            var mnuLanguage = new ToolStripMenuItem("Language / 语言");
            var mnuExit = new ToolStripMenuItem("Exit / 退出");
            mnuLanguage.Click += mnuLanguage_Click;
            mnuExit.Click += mnuExit_Click;
            menu.Items.AddRange(new ToolStripItem[] { mnuLanguage, mnuExit });

            var logBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            chkLog = new CheckBox { Text = "Log", AutoSize = true };
            txtLogAddress = new TextBox { Width = 200 };
            chkLog.CheckedChanged += LogSwitch_Changed;
            txtLogAddress.TextChanged += LogSwitch_Changed;
            logBar.Controls.AddRange(new Control[] { chkLog, new Label { Text = "Address:", AutoSize = true }, txtLogAddress });

            gridMonitoring = new DataGridView { Name = "gridMonitoring", Dock = DockStyle.Top, Height = 220, ReadOnly = true, AllowUserToAddRows = false };
            gridMonitoring.Columns.AddRange(new DataGridViewColumn[] { Column("CallAddress", "Address"), Column("Status", "Status"),
                Column("WinNumber", "Window"), Column("Ticket", "Ticket"), Column("Message", "Message"), Column("RefreshTime", "Time") });

            txtLogs = new TextBox { Name = "txtLogs", Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false };

            var trayMenu = new ContextMenuStrip();
            trayMenu.Items.Add("Display", null, (s, e) => { Show(); Activate(); });
            trayMenu.Items.Add("Exit", null, mnuExit_Click);
            notifyIcon = new NotifyIcon { Icon = SystemIcons.Application, ContextMenuStrip = trayMenu, Visible = true, Text = App.AppName };
            notifyIcon.MouseDoubleClick += (s, e) => { Show(); Activate(); };

            ClientSize = new Size(800, 560);
            Controls.Add(txtLogs);
            Controls.Add(gridMonitoring);
            Controls.Add(logBar);
            Controls.Add(menu);
            MainMenuStrip = menu;
            Name = "WindowsApplication";
            Text = App.AppName;
            Load += WindowsApplication_Load;
            FormClosing += WindowsApplication_FormClosing;
        }
    }
}
