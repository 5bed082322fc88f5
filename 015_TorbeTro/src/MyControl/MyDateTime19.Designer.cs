namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyDateTime19
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label(); this.label2 = new Label(); this.button1 = new Button();
            this.dateTimePicker1 = new DateTimePicker(); this.dateTimePicker2 = new DateTimePicker();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem("今天"); this.toolStripMenuItem2 = new ToolStripMenuItem("昨天"); this.toolStripMenuItem3 = new ToolStripMenuItem("本周");
            this.toolStripMenuItem4 = new ToolStripMenuItem("本月"); this.toolStripMenuItem5 = new ToolStripMenuItem("上月"); this.toolStripMenuItem6 = new ToolStripMenuItem("最近五天");
            this.toolStripMenuItem7 = new ToolStripMenuItem("本季"); this.toolStripMenuItem8 = new ToolStripMenuItem("上季"); this.toolStripMenuItem9 = new ToolStripMenuItem("近30天");
            this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripSeparator2 = new ToolStripSeparator(); this.toolStripSeparator3 = new ToolStripSeparator();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripSeparator1,
                this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripMenuItem6, this.toolStripSeparator2, this.toolStripMenuItem7, this.toolStripMenuItem8,
                this.toolStripSeparator3, this.toolStripMenuItem9 });
            this.contextMenuStrip1.ItemClicked += (s, e) => { if (e.ClickedItem is ToolStripMenuItem) { _strMode = e.ClickedItem.Text; SetDatetime(); } };
            this.label1.Text = _captionText; this.label1.Location = new Point(0, 6); this.label1.AutoSize = true; this.label1.ContextMenuStrip = this.contextMenuStrip1;
            this.dateTimePicker1.Format = this.dateTimePicker2.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.CustomFormat = this.dateTimePicker2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Location = new Point(58, 2); this.dateTimePicker1.Width = 150;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.label2.Text = "至"; this.label2.Location = new Point(210, 6); this.label2.AutoSize = true;
            this.dateTimePicker2.Location = new Point(228, 2); this.dateTimePicker2.Width = 150;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            this.button1.Text = "▼"; this.button1.Location = new Point(380, 1); this.button1.Size = new Size(24, 23);
            this.button1.Click += (s, e) => this.contextMenuStrip1.Show(this.button1, 0, this.button1.Height);
            this.Controls.AddRange(new Control[] { this.label1, this.dateTimePicker1, this.label2, this.dateTimePicker2, this.button1 });
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Size = new Size(406, 26);
        }
    }
}
