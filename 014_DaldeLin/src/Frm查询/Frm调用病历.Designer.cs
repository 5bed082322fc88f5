namespace DaldeLin.Frm查询
{
    partial class Frm调用病历
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.myWord1 = new valvalio.MyWords.MyWord();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myC1FlexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripDropDownButton1, this.toolStripSeparator1 });
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label1.AutoSize = true;
            this.label1.SetBounds(8, 8, 70, 21);
            this.myComboBox1.SetBounds(84, 8, 120, 21);
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myWord1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.AutoSize = true;
            this.label3.AutoSize = true;
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.AutoSize = true;
            this.label5.AutoSize = true;
            this.toolStripButton1.Text = "打印";
            this.toolStripButton2.Text = "关闭";
            this.toolStripDropDownButton1.Text = "帮助";
            this.toolStripMenuItem1.Text = "帮助";
            this.toolStripMenuItem2.Text = "关于";
            this.label1.Text = "类别";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.toolStrip1 });
            this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer2 });
            this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myC1FlexGrid1, this.myPanel1 });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.myComboBox1 });
            this.splitContainer2.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myWord1 });
            this.splitContainer2.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myC1FlexGrid2 });
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Height = 34;
            this.myPanel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label3, this.textBox1, this.myButtonPelmenia1, this.label2 });
            this.splitContainer2.Panel2.Controls.Add(this.myPanel3);
            this.label3.Text = "病人";
            this.label3.Location = new System.Drawing.Point(8, 10);
            this.textBox1.SetBounds(44, 7, 120, 21);
            this.myButtonPelmenia1.SetBounds(168, 5, 60, 25);
            this.myButtonPelmenia1.Text = "查询";
            this.label2.Location = new System.Drawing.Point(240, 10);
            this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Load += this.Frm调用病历_Load;
            this.myButtonPelmenia1.Click += this.Query;
            this.textBox1.KeyDown += (s, e) => { if (e.KeyCode == System.Windows.Forms.Keys.Enter) this.Query(s, e); };
            this._bindingSource2.CurrentChanged += this.PatientChanged;
            this._bindingSource1.CurrentChanged += this.RecordChanged;
            this.myComboBox1.SelectedIndexChanged += this.CategoryChanged;
            this.toolStripButton1.Click += this.Print;
            this.toolStripButton2.Click += (s, e) => this.Close();
            this.FormClosing += this.Frm调用病历_FormClosing;
            this.myPanel1.Paint += this.Panel_Paint;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "调用病历";
        }
    }
}
