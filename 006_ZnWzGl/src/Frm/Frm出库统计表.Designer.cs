namespace ZnWzGl.Frm
{
    partial class Frm出库统计表
    {
        private void InitializeComponent()
        {
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.datetime1 = new valvalio.MyContral.Mydatetime01();
            this.datetime1.Location = new System.Drawing.Point(5, 3);
            this.button1.Text = "统计";
            this.button1.SetBounds(410, 3, 70, 25);
            this.button2.Text = "刷新";
            this.button2.SetBounds(485, 3, 70, 25);
            this.button3.Text = "关闭";
            this.button3.SetBounds(560, 3, 70, 25);
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.datetime1, this.button1, this.button2, this.button3 });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 32;
            ZnWzGl.WzClass.Grid(this.flexGrid1, this.bindingSource1);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.panel1 });
            this.button1.Click += (s, e) => this.Stat();
            this.button2.Click += (s, e) => this.Stat();
            this.button3.Click += new System.EventHandler(this.CloseButton_Click);
            this.flexGrid1.DoubleClick += new System.EventHandler(this.IgnoreEvent);
            this.Load += (s, e) => this.Stat();
            this.Text = "出库统计表";
            this.Size = new System.Drawing.Size(900, 600);
        }
    }
}
