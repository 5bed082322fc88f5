namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyDateTime10
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label(); this.myLabel1 = new Label(); this.btnClose = new Button();
            this.dateTimePicker1 = new DateTimePicker(); this.dateTimePicker2 = new DateTimePicker();
            this.menuStrip1 = new ContextMenuStrip(this.components);
            this.menu今天 = new ToolStripMenuItem("今天"); this.menu昨天 = new ToolStripMenuItem("昨天"); this.menu本周 = new ToolStripMenuItem("本周");
            this.menu本月 = new ToolStripMenuItem("本月"); this.menu上月 = new ToolStripMenuItem("上月"); this.menu最近五天 = new ToolStripMenuItem("最近五天");
            this.menu本季 = new ToolStripMenuItem("本季"); this.menu上季 = new ToolStripMenuItem("上季"); this.menu近30天 = new ToolStripMenuItem("近30天");
            this.toolStripMenuItem1 = new ToolStripSeparator(); this.toolStripMenuItem2 = new ToolStripSeparator(); this.toolStripMenuItem3 = new ToolStripSeparator();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menu今天, this.menu昨天, this.menu本周, this.toolStripMenuItem1, this.menu本月, this.menu上月,
                this.menu最近五天, this.toolStripMenuItem2, this.menu本季, this.menu上季, this.toolStripMenuItem3, this.menu近30天 });
            this.menuStrip1.ItemClicked += (s, e) => { if (e.ClickedItem is ToolStripMenuItem) { StrString = e.ClickedItem.Text; SetDatetime(); } };
            this.label1.Text = "起止日期"; this.label1.Location = new Point(0, 6); this.label1.AutoSize = true; this.label1.ContextMenuStrip = this.menuStrip1;
            this.label1.Click += (s, e) => this.menuStrip1.Show(this.label1, 0, this.label1.Height);
            this.dateTimePicker1.Format = this.dateTimePicker2.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.CustomFormat = this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Location = new Point(58, 2); this.dateTimePicker1.Width = 100;
            this.myLabel1.Text = "至"; this.myLabel1.Location = new Point(160, 6); this.myLabel1.AutoSize = true;
            this.myLabel1.Click += new System.EventHandler(this.myLabel1_Click);
            this.dateTimePicker2.Location = new Point(178, 2); this.dateTimePicker2.Width = 100;
            this.btnClose.Text = "▼"; this.btnClose.Location = new Point(280, 1); this.btnClose.Size = new Size(24, 23);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Click += (s, e) => this.menuStrip1.Show(this.btnClose, 0, this.btnClose.Height);
            this.Controls.AddRange(new Control[] { this.label1, this.dateTimePicker1, this.myLabel1, this.dateTimePicker2, this.btnClose });
            this.ContextMenuStrip = this.menuStrip1;
            this.Size = new Size(306, 26);
        }
    }
}
