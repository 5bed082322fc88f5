namespace valvalio.frm
{
    partial class FrmZwcx
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.mydatetime1 = new valvalio.MyContral.Mydatetime02();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Grid1 = new BraraRen.MyContral.MyDataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Grid2 = new BraraRen.MyContral.MyDataGridView();
            this.mydatetime1.SetBounds(5, 5, 380, 26);
            this.button1.Text = "查询";
            this.button1.SetBounds(390, 5, 65, 25);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Text = "全部明细";
            this.button2.SetBounds(460, 5, 65, 25);
            this.button2.Click += (s, e) => Grid2.DataSource = dtzb;
            this.button3.Text = "关闭";
            this.button3.SetBounds(530, 5, 65, 25);
            this.button3.Click += new System.EventHandler(this.BtnClose_Click);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.mydatetime1, this.button1, this.button2, this.button3 });
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 28;
            this.myPanel2.Controls.Add(this.label1);
            foreach (BraraRen.MyContral.MyDataGridView g in new[] { this.Grid1, this.Grid2 })
            {
                g.Dock = System.Windows.Forms.DockStyle.Fill;
                g.ReadOnly = true;
                g.AllowUserToAddRows = false;
                g.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            }
            this.Grid1.SelectionChanged += (s, e) => ShowMx();
            this.groupBox1.Text = "科目汇总";
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Controls.Add(this.Grid1);
            this.groupBox2.Text = "明细";
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Controls.Add(this.Grid2);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Text = "账务查询";
            this.ClientSize = new System.Drawing.Size(720, 480);
        }
    }
}
