namespace GarneLio
{
    partial class frmUserChat
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.wbChat = new WebBrowser();
            this.tbChat = new System.Windows.Forms.RichTextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.wbChat);
            this.splitContainer1.Panel2.Controls.Add(this.tbChat);
            this.splitContainer1.Size = new System.Drawing.Size(334, 312);
            this.splitContainer1.SplitterDistance = 240;
            this.splitContainer1.TabIndex = 0;
            // 
            // wbChat
            // 
            this.wbChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbChat.Location = new System.Drawing.Point(0, 0);
            this.wbChat.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbChat.Name = "wbChat";
            this.wbChat.ScriptErrorsSuppressed = true;
            this.wbChat.Size = new System.Drawing.Size(334, 240);
            this.wbChat.TabIndex = 0;
            this.wbChat.WebBrowserShortcutsEnabled = false;
            // 
            // tbChat
            // 
            this.tbChat.DetectUrls = false;
            this.tbChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbChat.Location = new System.Drawing.Point(0, 0);
            this.tbChat.Name = "tbChat";
            this.tbChat.Size = new System.Drawing.Size(334, 68);
            this.tbChat.TabIndex = 1;
            this.tbChat.Text = "";
            this.tbChat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbChat_KeyDown);
            // 
            // frmUserChat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 312);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmUserChat";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.frmUserChat_Load);
            this.Shown += new System.EventHandler(this.frmUserChat_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUserChat_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private WebBrowser wbChat;
        private System.Windows.Forms.RichTextBox tbChat;
    }
}
