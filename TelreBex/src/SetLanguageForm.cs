/*
 * Shows a modal language picker: on load it localizes its captions, fills the list from
 * LocalizationManager.Languages and preselects the entry whose code equals the initial
 * SelectLangusge. The OK button or a double-click writes the chosen code back to SelectLangusge
 * and sets DialogResult to OK, which closes the dialog; the cancel button returns Cancel and
 * leaves the field unchanged.
 */
using RendaDex.Media.Localization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelreBex
{
    /// <summary>
    /// 设置语言
    /// </summary>
    public partial class SetLanguageForm : Form
    {
        /// <summary>
        /// Holds the initial language code on entry and, after an OK result, the code the user
        /// picked.
        /// </summary>
        public string SelectLangusge;

        /// <summary>
        /// 语言版本列表
        /// </summary>
        private List<string> LangusgeEns = new List<string>();

        /// <param name="langusge">初始语言设置</param>
        public SetLanguageForm(string langusge)
        {
            InitializeComponent();
            SelectLangusge = langusge;
        }

        private void SetLanguageForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = LocalizationManager.Get("languageTitle");
                lbSLanguage.Text = LocalizationManager.Get("selLangusge");
                btnEnter.Text = LocalizationManager.Get("ok");
                btnEsc.Text = LocalizationManager.Get("cancel");
                LangusgeEns.Clear();
                List<string> langusges = LocalizationManager.Languages;
                for (int i = 0; i < langusges.Count; i++)
                {
                    // Each entry is split as code|display text, e.g. "en|English" shows English
                    // and stores en at the same index in LangusgeEns, so list rows and codes stay
                    // index-aligned; an entry without '|' throws at s[1], which the catch reports
                    // and which stops filling the remaining entries.
                    string[] s = langusges[i].Split('|');
                    lvLangusge.Items.Add(s[1]);
                    LangusgeEns.Add(s[0]);
                    if (SelectLangusge == s[0])
                    {
                        lvLangusge.SelectedIndex = i;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedIndex is -1 and the click does nothing, so the
                // dialog stays open.
                if (lvLangusge.SelectedIndex >= 0)
                {
                    SelectLangusge = LangusgeEns[lvLangusge.SelectedIndex];
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void lvLangusge_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (lvLangusge.SelectedIndex >= 0)
                {
                    SelectLangusge = LangusgeEns[lvLangusge.SelectedIndex];
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
