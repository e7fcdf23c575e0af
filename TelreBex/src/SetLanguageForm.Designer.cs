namespace TelreBex
{
    partial class SetLanguageForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbSLanguage = new System.Windows.Forms.Label();
            this.lvLangusge = new System.Windows.Forms.ListBox();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnEsc = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSLanguage
            // 
            this.lbSLanguage.AutoSize = true;
            this.lbSLanguage.Location = new System.Drawing.Point(12, 9);
            this.lbSLanguage.Name = "lbSLanguage";
            this.lbSLanguage.Size = new System.Drawing.Size(89, 12);
            this.lbSLanguage.TabIndex = 0;
            this.lbSLanguage.Text = "选择语言环境：";
            // 
            // lvLangusge
            // 
            this.lvLangusge.FormattingEnabled = true;
            this.lvLangusge.ItemHeight = 12;
            this.lvLangusge.Location = new System.Drawing.Point(14, 27);
            this.lvLangusge.Name = "lvLangusge";
            this.lvLangusge.Size = new System.Drawing.Size(258, 112);
            this.lvLangusge.TabIndex = 1;
            this.lvLangusge.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvLangusge_MouseDoubleClick);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(116, 151);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.TabIndex = 2;
            this.btnEnter.Text = "确定";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnEsc
            // 
            this.btnEsc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEsc.Location = new System.Drawing.Point(197, 151);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new System.Drawing.Size(75, 23);
            this.btnEsc.TabIndex = 3;
            this.btnEsc.Text = "取消";
            this.btnEsc.UseVisualStyleBackColor = true;
            // 
            // SetLanguageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 186);
            this.Controls.Add(this.btnEsc);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.lvLangusge);
            this.Controls.Add(this.lbSLanguage);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetLanguageForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SetLanguageForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SetLanguageForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbSLanguage;
        private System.Windows.Forms.ListBox lvLangusge;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnEsc;
    }
}
