namespace Registration.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using WeifenLuo.WinFormsUI.Docking;
    using ZendaDex.Logic;
    using valvalio.MyClass;
    using BraraRen.MyContral;
    using System.Drawing;

    partial class ReportBrowseForm
    {
        private void InitializeComponent()
        {
            this.panelTop = new TorbeTro.MyControl.MyPanel(); this.panelBottom = new TorbeTro.MyControl.MyPanel(); this.dataGridView = new MyDataGridView(); this.btnRefresh = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnAdd = new TorbeTro.MyControl.MyButtonPelmenia(); this.btnEdit = new TorbeTro.MyControl.MyButtonPelmenia(); this.btnDelete = new TorbeTro.MyControl.MyButtonPelmenia(); this.btnClose = new TorbeTro.MyControl.MyButtonPelmenia();
            this.SuspendLayout();
            this.btnRefresh.Text = "刷新"; this.btnAdd.Text = "新增"; this.btnEdit.Text = "修改"; this.btnDelete.Text = "删除";
            this.btnClose.Text = "关闭";
            this.dataGridView.AllowUserToAddRows = false; this.dataGridView.ReadOnly = true; this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.btnRefresh.Location = new Point(10, 6); this.btnRefresh.Size = new Size(85, 28);
            this.btnAdd.Location = new Point(100, 6); this.btnAdd.Size = new Size(85, 28);
            this.btnEdit.Location = new Point(190, 6); this.btnEdit.Size = new Size(85, 28);
            this.btnDelete.Location = new Point(280, 6); this.btnDelete.Size = new Size(85, 28);
            this.btnClose.Location = new Point(370, 6); this.btnClose.Size = new Size(85, 28);
            this.panelTop.Controls.AddRange(new Control[] { this.btnRefresh, this.btnAdd, this.btnEdit, this.btnDelete, this.btnClose });
            this.panelTop.Dock = DockStyle.Top; this.panelTop.Height = 40;
            this.dataGridView.Dock = DockStyle.Fill;
            this.panelBottom.Dock = DockStyle.Top; this.panelBottom.Height = 0;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnAdd.Click += new System.EventHandler(this.ActionButton_Click);
            this.btnEdit.Click += new System.EventHandler(this.ActionButton_Click);
            this.btnDelete.Click += new System.EventHandler(this.ActionButton_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Load += new System.EventHandler(this.btnRefresh_Click);
            this.dataGridView.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.dataGridView, this.panelTop });
            this.ClientSize = new Size(900, 560);
            this.Text = "传染病报告卡";
            this.ResumeLayout(false);
        }
    }
}
