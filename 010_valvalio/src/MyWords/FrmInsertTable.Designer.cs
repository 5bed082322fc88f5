namespace valvalio.MyWords
{
    partial class FrmInsertTable
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown();
            this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1.Text = "行数";
            this.label1.SetBounds(16, 18, 60, 18);
            this.numericUpDown1.Minimum = 1;
            this.numericUpDown1.Value = 2;
            this.numericUpDown1.SetBounds(80, 14, 80, 21);
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.Option_Changed);
            this.label2.Text = "列数";
            this.label2.SetBounds(16, 48, 60, 18);
            this.numericUpDown2.Minimum = 1;
            this.numericUpDown2.Value = 2;
            this.numericUpDown2.SetBounds(80, 44, 80, 21);
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.Option_Changed);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia1.SetBounds(40, 6, 75, 26);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.myButtonPelmenia1_Click);
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonPelmenia2.SetBounds(123, 6, 75, 26);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 38;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.numericUpDown1, this.label2, this.numericUpDown2, this.myPanel1 });
            this.Text = "插入表格";
            this.AcceptButton = this.myButtonPelmenia1;
            this.CancelButton = this.myButtonPelmenia2;
            this.ClientSize = new System.Drawing.Size(210, 120);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmInsertTable_Load);
        }
    }
}
