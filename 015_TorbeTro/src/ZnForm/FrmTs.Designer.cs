namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmTs
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyControl.MyPanel(); this.myPanel2 = new MyControl.MyPanel();
            this.txtSql = new TextBox(); this.label1 = new Label(); this.label2 = new Label();
            this.myComboBox1 = new MyControl.MyComboBox(); this.numericUpDown1 = new NumericUpDown();
            this.button1 = new Button(); this.button2 = new Button(); this.button3 = new Button(); this.button4 = new Button();
            this.SuspendLayout();
            this.txtSql.Multiline = true; this.txtSql.ScrollBars = ScrollBars.Both; this.txtSql.Dock = DockStyle.Fill; this.txtSql.Text = RunStr;
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.Add(this.txtSql);
            this.myPanel2.Dock = DockStyle.Bottom; this.myPanel2.Height = 40;
            this.label1.Text = "类型"; this.label1.Location = new Point(8, 12); this.label1.AutoSize = true;
            this.myComboBox1.Location = new Point(45, 8); this.myComboBox1.Width = 100; this.myComboBox1.Text = _strType;
            this.label2.Text = "数量"; this.label2.Location = new Point(155, 12); this.label2.AutoSize = true;
            this.numericUpDown1.Location = new Point(192, 8); this.numericUpDown1.Width = 60;
            this.button1.Text = "执行"; this.button1.Location = new Point(262, 7);
            this.button2.Text = "复制"; this.button2.Location = new Point(342, 7);
            this.button3.Text = "确定"; this.button3.Location = new Point(422, 7); this.button3.DialogResult = DialogResult.OK;
            this.button4.Text = "关闭"; this.button4.Location = new Point(502, 7); this.button4.DialogResult = DialogResult.Cancel;
            this.myPanel2.Controls.AddRange(new Control[] { this.label1, this.myComboBox1, this.label2, this.numericUpDown1, this.button1, this.button2, this.button3, this.button4 });
            this.ClientSize = new Size(600, 400);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
