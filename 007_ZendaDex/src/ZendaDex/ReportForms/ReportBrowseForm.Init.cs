namespace ZendaDex.ReportForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using WeifenLuo.WinFormsUI.Docking;
    using TorbeTro.MyControl;
    using valvalio;
    using valvalio.MyClass;
    using valvalio.MyContral;
    using System.Drawing;

    partial class ReportBrowseForm
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel(); this.dataGridView1 = new BraraRen.MyContral.MyDataGridView(); this.mybtnAdd = new TorbeTro.MyControl.MyButtonPelmenia();
            this.mybtnEdite = new TorbeTro.MyControl.MyButtonPelmenia(); this.mybtnDelete = new TorbeTro.MyControl.MyButtonPelmenia(); this.mybtnRefresh = new TorbeTro.MyControl.MyButtonPelmenia(); this.mybtnExit = new TorbeTro.MyControl.MyButtonPelmenia();
            this.splitContainer1 = new SplitContainer(); this.mytxtQuery = new TorbeTro.MyControl.MyTextBox();
            this.SuspendLayout();
            this.mybtnAdd.Text = "新增"; this.mybtnEdite.Text = "修改"; this.mybtnDelete.Text = "删除"; this.mybtnRefresh.Text = "刷新";
            this.mybtnExit.Text = "关闭";
            this.dataGridView1.AllowUserToAddRows = false; this.dataGridView1.ReadOnly = true; this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.mybtnAdd.Location = new Point(10, 6); this.mybtnAdd.Size = new Size(85, 28);
            this.mybtnEdite.Location = new Point(100, 6); this.mybtnEdite.Size = new Size(85, 28);
            this.mybtnDelete.Location = new Point(190, 6); this.mybtnDelete.Size = new Size(85, 28);
            this.mybtnRefresh.Location = new Point(280, 6); this.mybtnRefresh.Size = new Size(85, 28);
            this.mybtnExit.Location = new Point(370, 6); this.mybtnExit.Size = new Size(85, 28);
            this.myPanel1.Controls.Add(this.mytxtQuery);
            this.myPanel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.AddRange(new Control[] { this.mybtnAdd, this.mybtnEdite, this.mybtnDelete, this.mybtnRefresh, this.mybtnExit });
            this.mytxtQuery.Location = new Point(470, 9); this.mytxtQuery.Width = 160; this.splitContainer1.Panel2Collapsed = true;
            this.myPanel1.Dock = DockStyle.Top; this.myPanel1.Height = 40;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.myPanel2.Dock = DockStyle.Fill;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.mybtnAdd.Click += new System.EventHandler(this.ActionButton_Click);
            this.mybtnEdite.Click += new System.EventHandler(this.MybtnEdite_Click);
            this.mybtnDelete.Click += new System.EventHandler(this.ActionButton_Click);
            this.mybtnRefresh.Click += new System.EventHandler(this.MybtnRefresh_Click);
            this.mybtnExit.Click += new System.EventHandler(this.MybtnExit_Click);
            this.mytxtQuery.TextChanged += new System.EventHandler(this.MybtnRefresh_Click);
            this.Load += new System.EventHandler(this.MybtnRefresh_Click);
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DataGridView1_CellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.myPanel1 });
            this.ClientSize = new Size(900, 560);
            this.Text = "卫生监督信息报告";
            this.ResumeLayout(false);
        }
    }
}
