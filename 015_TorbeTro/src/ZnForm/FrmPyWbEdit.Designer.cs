namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmPyWbEdit
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.panel2 = new Panel(); this.btnOK = new Button(); this.btnCancel = new Button();
            this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.txtCnName = new MyTextBox(); this.txtQuickName = new MyTextBox(); this.txtWbName = new MyTextBox();
            this.label2.Text = "汉字"; this.label2.AutoSize = true; this.label2.Location = new Point(20, 19);
            this.label3.Text = "拼音码"; this.label3.AutoSize = true; this.label3.Location = new Point(20, 52);
            this.label4.Text = "五笔码"; this.label4.AutoSize = true; this.label4.Location = new Point(20, 85);
            this.txtCnName.Tag = "HZ"; this.txtCnName.MaxLength = 1; this.txtCnName.Location = new Point(80, 16); this.txtCnName.Width = 140;
            this.txtQuickName.Tag = "PY"; this.txtQuickName.Location = new Point(80, 49); this.txtQuickName.Width = 140;
            this.txtWbName.Tag = "WB"; this.txtWbName.Location = new Point(80, 82); this.txtWbName.Width = 140;
            this.panel2.Dock = DockStyle.Fill; this.panel2.Controls.AddRange(new Control[] { this.label2, this.txtCnName, this.label3, this.txtQuickName, this.label4, this.txtWbName });
            this.btnOK.Text = "确定"; this.btnOK.Location = new Point(70, 8); this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消"; this.btnCancel.Location = new Point(155, 8); this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 40; this.panel1.Controls.AddRange(new Control[] { this.btnOK, this.btnCancel });
            this.ClientSize = new Size(250, 160);
            this.Controls.AddRange(new Control[] { this.panel2, this.panel1 });
            this.AcceptButton = this.btnOK; this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "拼音五笔码";
            this.Load += (s, e) => ZnControl.MyShowText(this.panel2, this.Dr);
        }
    }
}
