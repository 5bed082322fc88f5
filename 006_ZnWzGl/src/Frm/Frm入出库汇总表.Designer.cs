namespace ZnWzGl.Frm
{
    partial class Frm入出库汇总表
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.datetime1 = new valvalio.MyContral.Mydatetime01();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.datetime1.Location = new System.Drawing.Point(5, 3);
            this.label2.Text = "类别";
            this.label2.SetBounds(405, 8, 36, 20);
            this.comboBox1.SetBounds(442, 5, 100, 21);
            this.button1.Text = "统计";
            this.button1.SetBounds(550, 3, 60, 25);
            this.button2.Text = "上一条";
            this.button2.SetBounds(615, 3, 60, 25);
            this.button3.Text = "下一条";
            this.button3.SetBounds(680, 3, 60, 25);
            this.button4.Text = "关闭";
            this.button4.SetBounds(745, 3, 60, 25);
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.datetime1, this.label2, this.comboBox1, this.button1, this.button2, this.button3, this.button4 });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 32;
            this.label1.Text = "查找";
            this.label1.SetBounds(8, 7, 40, 20);
            this.textBox1.SetBounds(50, 4, 200, 21);
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textBox1 });
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 30;
            ZnWzGl.WzClass.Grid(this.flexGrid1, this.bindingSource1);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.panel2, this.panel1 });
            this.button1.Click += (s, e) => this.Stat();
            this.button2.Click += (s, e) => this.bindingSource1.MovePrevious();
            this.button3.Click += (s, e) => this.bindingSource1.MoveNext();
            this.button4.Click += new System.EventHandler(this.CloseButton_Click);
            this.textBox1.TextChanged += (s, e) => this.myCommon.BsQuery(this.textBox1.Text, new[] { "bm", "mc" }, this.bindingSource1, true);
            this.Load += (s, e) => { ZnWzGl.WzClass.Items(this.comboBox1, "select distinct lb from WZ_XX"); this.Stat(); };
            this.Text = "入出库汇总表";
            this.Size = new System.Drawing.Size(940, 600);
        }
    }
}
