namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyDataConnection;

    partial class FrmCheckRecords
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.toolStripLabel1 = new ToolStripLabel("字段"); this.toolStripComboBox1 = new ToolStripComboBox();
            this.toolStripButton1 = new ToolStripButton("查询"); this.toolStripButton2 = new ToolStripButton("关闭"); this.textBox1 = new TextBox();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripComboBox1, this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Click += (s, e) =>
            {
                var sb = new System.Text.StringBuilder("记录数：" + this.records.Rows.Count + "\r\n");
                foreach (System.Data.DataRow dr in this.records.Rows) sb.AppendLine(dr[this.toolStripComboBox1.Text].ToString());
                this.textBox1.Text = sb.ToString();
            };
            this.toolStripButton2.Click += new System.EventHandler(this.ButtonClose_Click);
            this.textBox1.Multiline = true; this.textBox1.ReadOnly = true; this.textBox1.ScrollBars = ScrollBars.Both; this.textBox1.Dock = DockStyle.Fill;
            this.ClientSize = new Size(480, 400);
            this.Controls.AddRange(new Control[] { this.textBox1, this.toolStrip1 });
            this.Text = "记录查看 - " + this.tableName;
            this.Load += (s, e) =>
            {
                this.records = MySql.GetDataTable(this.tableName);
                foreach (System.Data.DataColumn c in this.records.Columns) this.toolStripComboBox1.Items.Add(c.ColumnName);
                if (this.toolStripComboBox1.Items.Count > 0) this.toolStripComboBox1.SelectedIndex = 0;
            };
        }
    }
}
