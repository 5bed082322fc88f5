namespace TorbeTro.NorbeNor.Frm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmValue1
    {
        private void InitializeComponent()
        {
            this.lblTitle = new Label(); this.txtNum = new MyTextNumBox(); this.txtStr = new MyTextBox();
            this.myButtonPelmenia1 = new MyButtonPelmenia(); this.myButtonPelmenia2 = new MyButtonPelmenia(); this.myPanel1 = new MyPanel(); this.myPanel2 = new MyPanel();
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel2.Dock = DockStyle.Bottom; this.myPanel2.Height = 40;
            this.lblTitle.Location = new Point(15, 15); this.lblTitle.AutoSize = true;
            this.txtNum.Location = this.txtStr.Location = new Point(15, 40); this.txtNum.Width = this.txtStr.Width = 290;
            this.txtNum.Visible = this.txtStr.Visible = false;
            this.myPanel1.Controls.AddRange(new Control[] { this.lblTitle, this.txtNum, this.txtStr });
            this.myButtonPelmenia1.Text = "确定"; this.myButtonPelmenia1.Location = new Point(150, 8); this.myButtonPelmenia1.Click += new System.EventHandler(this.BtnOk_Click);
            this.myButtonPelmenia2.Text = "取消"; this.myButtonPelmenia2.Location = new Point(232, 8); this.myButtonPelmenia2.DialogResult = DialogResult.Cancel;
            this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.ClientSize = new Size(320, 120);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
            this.AcceptButton = this.myButtonPelmenia1; this.CancelButton = this.myButtonPelmenia2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = this.MinimizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.KeyDown += new KeyEventHandler(this.FrmValue1_KeyDown);
            this.Text = "数值录入";
        }
    }
}
