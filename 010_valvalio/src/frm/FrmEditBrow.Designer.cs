namespace valvalio.frm
{
    partial class FrmEditBrow
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myButton1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton8 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton9 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtKey = new System.Windows.Forms.TextBox();
            this.myButton7 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myDgTree1 = new valvalio.MyContral.MyDgTree();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.Grid1 = new BraraRen.MyContral.MyDataGridView();
            System.Windows.Forms.Button[] b = { this.myButton1, this.myButton2, this.myButton3, this.myButton4, this.myButton5, this.myButton6, this.myButton8, this.myButton9 };
            string[] t = { "查询", "全部", "表格设置", "保存表格", "刷新", "帮助", "展开", "关闭" };
            for (int i = 0; i < b.Length; i++)
            {
                b[i].Text = t[i];
                b[i].SetBounds(5 + i * 72, 5, 68, 27);
            }
            this.myButton1.Click += new System.EventHandler(this.BtnFind_Click);
            this.myButton6.Click += new System.EventHandler(this.BtnHelp_Click);
            this.myButton9.Click += new System.EventHandler(this.BtnClose_Click);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 38;
            this.myPanel1.Controls.AddRange(b);
            this.label1.Text = "关键字";
            this.label1.SetBounds(5, 11, 50, 18);
            this.TxtKey.SetBounds(58, 8, 160, 21);
            this.myButton7.Text = "查找";
            this.myButton7.SetBounds(222, 5, 60, 27);
            this.myButton7.Click += new System.EventHandler(this.BtnFind_Click);
            this.label2.SetBounds(295, 11, 160, 18);
            this.label3.Text = _strBla;
            this.label3.SetBounds(460, 11, 160, 18);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.TxtKey, this.myButton7, this.label2, this.label3 });
            this.myDgTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Controls.Add(this.myDgTree1);
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.ReadOnly = true;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Controls.Add(this.Grid1);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.Panel1.Controls.Add(this.myPanel3);
            this.splitContainer1.Panel2.Controls.Add(this.myPanel4);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Text = "浏览";
            this.ClientSize = new System.Drawing.Size(800, 480);
        }
    }
}
