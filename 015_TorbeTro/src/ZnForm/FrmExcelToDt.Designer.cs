namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.MyDataConnection;
    using TorbeTro.SelteVia;

    partial class FrmExcelToDt
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.textBox1 = new TextBox(); this.button1 = new Button(); this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label();
            this.myComboBox1 = new MyComboBox(); this.myC1FlexGrid1 = new MyC1FlexGrid(); this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("导入"); this.toolStripButton2 = new ToolStripButton("导出Excel"); this.toolStripButton3 = new ToolStripButton("关闭");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Click += (s, e) => { if (this._bHbw) { this.ImportTable(); return; } if (this._dt2 == null) return; MySql.DtCopyDt(this._dt2, ref this._dt3, true); this.DialogResult = DialogResult.OK; };
            this.toolStripButton2.Click += (s, e) => MyC1GridClass.C1GridToExcel(this.myC1FlexGrid1);
            this.toolStripButton3.Click += (s, e) => this.Close();
            this.label1.Text = "文件"; this.label1.AutoSize = true; this.label1.Location = new Point(8, 11);
            this.textBox1.Location = new Point(50, 8); this.textBox1.Width = 360;
            this.button1.Text = "..."; this.button1.Location = new Point(414, 7); this.button1.Width = 32;
            this.button1.Click += (s, e) =>
            {
                using (var f = new OpenFileDialog { Filter = "Excel文本文件|*.csv;*.txt|所有文件|*.*" }) { if (f.ShowDialog() != DialogResult.OK) return; this.textBox1.Text = f.FileName; }
                MySql.StringToDataTable(this.textBox1.Text, ref this._dt2, true, null);
                this._bs = new BindingSource { DataSource = this._dt2 }; this.myC1FlexGrid1.DataSource = this._bs;
            };
            this.label2.Text = "表"; this.label2.AutoSize = true; this.label2.Location = new Point(460, 11); this.myComboBox1.Location = new Point(484, 8);
            if (this._dt1 != null) foreach (System.Data.DataRow dr in this._dt1.Rows) this.myComboBox1.Items.Add(dr[0].ToString());
            if (this._bHbw) this.LoadTables();
            this.label3.Text = this._strHbw; this.label3.AutoSize = true; this.label3.Location = new Point(8, 40);
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 62; this.panel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.button1, this.label2, this.myComboBox1, this.label3 });
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.ClientSize = new Size(720, 460);
            this.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.panel1, this.toolStrip1 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Excel导入";
        }
    }
}
