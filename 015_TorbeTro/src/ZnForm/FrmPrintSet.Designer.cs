namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmPrintSet
    {
        private void InitializeComponent()
        {
            this.panel1 = new MyPanel(); this.panel2 = new MyPanel(); this.label1 = new Label(); this.cboPrinter = new MyComboBox(); this.btnOK = new MyButtonPelmenia(); this.btnClose = new MyButtonPelmenia();
            this.label1.Text = "打印机"; this.label1.AutoSize = true; this.label1.Location = new Point(12, 19);
            this.cboPrinter.DropDownStyle = ComboBoxStyle.DropDownList; this.cboPrinter.SetBounds(70, 15, 260, 21);
            foreach (string p in PrinterSettings.InstalledPrinters) this.cboPrinter.Items.Add(p);
            this.cboPrinter.SelectedItem = LocalPrinter.DefaultPrinter;
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.label1, this.cboPrinter });
            this.btnOK.Text = "确定"; this.btnOK.SetBounds(170, 6, 75, 26); this.btnOK.DialogResult = DialogResult.OK;
            this.btnClose.Text = "关闭"; this.btnClose.SetBounds(255, 6, 75, 26); this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.panel2.Dock = DockStyle.Bottom; this.panel2.Height = 38; this.panel2.Controls.AddRange(new Control[] { this.btnOK, this.btnClose });
            this.ClientSize = new Size(346, 92);
            this.Controls.AddRange(new Control[] { this.panel1, this.panel2 });
            this.AcceptButton = this.btnOK; this.CancelButton = this.btnClose;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "打印机选择";
        }
    }
}
