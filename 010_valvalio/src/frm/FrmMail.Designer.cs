namespace valvalio.frm
{
    partial class FrmMail
    {
        private void InitializeComponent()
        {
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.tsbSend = new System.Windows.Forms.ToolStripButton("发送");
            this.tsbExit = new System.Windows.Forms.ToolStripButton("退出");
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new TorbeTro.MyControl.MyTextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSubject = new TorbeTro.MyControl.MyTextBox();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.txtAttachment = new System.Windows.Forms.TextBox();
            this.lblContent = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbSend, this.tsbExit });
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            this.lblEmail.Text = "收件人";
            this.lblSubject.Text = "主题";
            this.lblAttachment.Text = "附件";
            this.lblContent.Text = "内容";
            System.Windows.Forms.Control[] c = { this.lblEmail, this.txtEmail, this.lblSubject, this.txtSubject, this.lblAttachment, this.txtAttachment, this.lblContent, this.txtContent };
            for (int i = 0; i < 8; i += 2)
            {
                c[i].SetBounds(10, 13 + i * 14, 55, 18);
                c[i + 1].SetBounds(70, 10 + i * 14, 400, 21);
            }
            this.txtContent.Multiline = true;
            this.txtContent.Height = 220;
            this.txtContent.Text = fMsg;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.AddRange(c);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolMain);
            this.Text = "发送邮件";
            this.ClientSize = new System.Drawing.Size(485, 340);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FrmMail_Shown);
        }
    }
}
