namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmZnValue1
    {
        private void InitializeComponent()
        {
            this.panel1 = new MyPanel(); this.label1 = new Label(); this.my_Txt = new MyTextBox(); this.btnOK = new Button(); this.btnCancel = new Button();
            this.label1.SetBounds(12, 12, 300, 20);
            this.my_Txt.SetBounds(12, 36, 300, 21);
            this.btnOK.Text = "确定"; this.btnOK.Location = new Point(156, 68);
            this.btnCancel.Text = "取消"; this.btnCancel.Location = new Point(237, 68); this.btnCancel.DialogResult = DialogResult.Cancel;
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.label1, this.my_Txt, this.btnOK, this.btnCancel });
            this.ClientSize = new Size(324, 104);
            this.Controls.Add(this.panel1);
            this.AcceptButton = this.btnOK; this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "输入";
        }
    }
}
