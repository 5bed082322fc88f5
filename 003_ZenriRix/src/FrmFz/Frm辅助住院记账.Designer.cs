using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZenriRix.Cls;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using MyC1FlexGrid = TorbeTro.MyControl.MyC1FlexGrid;
using MyCommon = valvalio.MyClass.MyCommon;
using MyDataGridView = BraraRen.MyContral.MyDataGridView;
using MyPanel = TorbeTro.MyControl.MyPanel;
using System.Drawing;

namespace ZenriRix.FrmFz
{
    partial class Frm辅助住院记账
    {
        private void InitializeComponent()
        {
            this.panelTop = new MyPanel();
            this.btnSave = new MyButtonPelmenia();
            this.btnClose = new MyButtonPelmenia();
            this.splitContainer = new SplitContainer();
            this.groupPatients = new GroupBox();
            this.groupItems = new GroupBox();
            this.panelSearch = new MyPanel();
            this.dgvPatients = new MyDataGridView();
            this.btnSearch = new MyButtonPelmenia();
            this.txtSearch = new TextBox();
            this.lblSearch = new Label();
            this.btnAdd = new MyButtonPelmenia();
            this.btnDelete = new MyButtonPelmenia();
            this.lblDate = new Label();
            this.lblInfo = new Label();
            this.btnQuery = new MyButtonPelmenia();
            this.dtpDate = new DateTimePicker();
            this.gridItems = new MyC1FlexGrid();
            this.lblDate.Text = "记账日期";
            this.lblDate.Location = new Point(6, 6);
            this.panelTop.Controls.Add(this.lblDate);
            this.dtpDate.Location = new Point(112, 6);
            this.dtpDate.Width = 130;
            this.panelTop.Controls.Add(this.dtpDate);
            this.btnAdd.Text = "新增";
            this.btnAdd.Location = new Point(248, 6);
            this.btnAdd.Width = 75;
            this.panelTop.Controls.Add(this.btnAdd);
            this.btnDelete.Text = "删除";
            this.btnDelete.Location = new Point(329, 6);
            this.btnDelete.Width = 75;
            this.panelTop.Controls.Add(this.btnDelete);
            this.btnSave.Text = "保存";
            this.btnSave.Location = new Point(410, 6);
            this.btnSave.Width = 75;
            this.panelTop.Controls.Add(this.btnSave);
            this.btnClose.Text = "关闭";
            this.btnClose.Location = new Point(491, 6);
            this.btnClose.Width = 75;
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 36;
            this.splitContainer.Dock = DockStyle.Fill;
            this.lblSearch.Text = "住院号/姓名";
            this.lblSearch.Location = new Point(6, 9);
            this.lblSearch.AutoSize = true;
            this.txtSearch.Location = new Point(90, 5);
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new Point(200, 4);
            this.panelSearch.Controls.AddRange(new Control[] { this.lblSearch, this.txtSearch, this.btnQuery });
            this.panelSearch.Dock = DockStyle.Top;
            this.panelSearch.Height = 34;
            this.dgvPatients.Dock = DockStyle.Fill;
            this.groupPatients.Text = "住院病人";
            this.groupPatients.Dock = DockStyle.Fill;
            this.groupPatients.Controls.Add(this.dgvPatients);
            this.groupPatients.Controls.Add(this.panelSearch);
            this.gridItems.Dock = DockStyle.Fill;
            this.groupItems.Text = "记账项目";
            this.groupItems.Dock = DockStyle.Fill;
            this.groupItems.Controls.Add(this.gridItems);
            this.splitContainer.SplitterDistance = 320;
            this.splitContainer.Panel1.Controls.Add(this.groupPatients);
            this.splitContainer.Panel2.Controls.Add(this.groupItems);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panelTop);
            this.btnQuery.Click += this.btnQuery_Click;
            this.btnAdd.Click += this.Add_Click;
            this.btnDelete.Click += (s, e) => { if (this._bindingSource2.Current is DataRowView drv) drv.Delete(); };
            this.btnSave.Click += (s, e) => { if (ZyQuery.SaveLines(this._dtItems, "记账")) this.ShowItems(); };
            this.btnClose.Click += (s, e) => this.Close();
            this._bindingSource1.CurrentChanged += (s, e) => this.ShowItems();
            this.Load += (s, e) => this.LoadData();
            this.ClientSize = new Size(900, 600);
            this.Text = "辅助住院记账";
        }
    }
}
