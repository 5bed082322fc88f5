namespace ZendaDex.ReportForms
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZendaDex.Logic;
    using valvalio.MyContral;
    using BraraRen.MyContral;
    using valvalio.MyClass;
    using TorbeTro.MyControl;
    using WeifenLuo.WinFormsUI.Docking;
    using System.Drawing;

    partial class ReportListForm
    {
        private void InitializeComponent()
        {
            this.panelHead = new TorbeTro.MyControl.MyPanel(); this.splitContainer_mian = new TorbeTro.MyControl.MyPanel(); this.butAdd = new TorbeTro.MyControl.MyButtonPelmenia(); this.butModify = new TorbeTro.MyControl.MyButtonPelmenia();
            this.butDelete = new TorbeTro.MyControl.MyButtonPelmenia(); this.butRefresh = new TorbeTro.MyControl.MyButtonPelmenia(); this.butClose = new TorbeTro.MyControl.MyButtonPelmenia(); this.splitContainer1 = new SplitContainer();
            this.txt_UpperWorkCode = new MyTextBox(); this.gridview_mian = new BraraRen.MyContral.MyDataGridView();
            this.SuspendLayout();
            this.butAdd.Text = "新增"; this.butModify.Text = "修改"; this.butDelete.Text = "删除"; this.butRefresh.Text = "刷新";
            this.butClose.Text = "关闭";
            this.gridview_mian.AllowUserToAddRows = false; this.gridview_mian.ReadOnly = true; this.gridview_mian.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.butAdd.Location = new Point(10, 6); this.butAdd.Size = new Size(85, 28);
            this.butModify.Location = new Point(100, 6); this.butModify.Size = new Size(85, 28);
            this.butDelete.Location = new Point(190, 6); this.butDelete.Size = new Size(85, 28);
            this.butRefresh.Location = new Point(280, 6); this.butRefresh.Size = new Size(85, 28);
            this.butClose.Location = new Point(370, 6); this.butClose.Size = new Size(85, 28);
            this.panelHead.Controls.Add(this.txt_UpperWorkCode);
            this.splitContainer_mian.Controls.Add(this.gridview_mian);
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer_mian);
            this.panelHead.Controls.AddRange(new Control[] { this.butAdd, this.butModify, this.butDelete, this.butRefresh, this.butClose });
            this.txt_UpperWorkCode.Location = new Point(470, 9); this.txt_UpperWorkCode.Width = 160; this.splitContainer1.Panel2Collapsed = true;
            this.panelHead.Dock = DockStyle.Top; this.panelHead.Height = 40;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer_mian.Dock = DockStyle.Fill;
            this.gridview_mian.Dock = DockStyle.Fill;
            this.butAdd.Click += new System.EventHandler(this.ActionButton_Click);
            this.butModify.Click += new System.EventHandler(this.ActionButton_Click);
            this.butDelete.Click += new System.EventHandler(this.ActionButton_Click);
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            this.txt_UpperWorkCode.TextChanged += new System.EventHandler(this.butRefresh_Click);
            this.Load += new System.EventHandler(this.butRefresh_Click);
            this.gridview_mian.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridview_mian_CellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.panelHead });
            this.ClientSize = new Size(900, 560);
            this.Text = "卫生监督信息登记";
            this.ResumeLayout(false);
        }
    }
}
