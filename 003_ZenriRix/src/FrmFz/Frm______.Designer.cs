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
            this.btnSave.Text = "保存";
            this.btnClose.Text = "关闭";
            this.btnSearch.Text = "查找";
            this.btnAdd.Text = "新增";
            this.btnDelete.Text = "删除";
            this.btnQuery.Text = "查询";
            this.btnSave.Location = new Point(6, 6);
            this.btnClose.Location = new Point(86, 6);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 36;
            this.splitContainer.Dock = DockStyle.Fill;
            this.groupPatients.Dock = DockStyle.Fill;
            this.groupItems.Dock = DockStyle.Top;
            this.groupItems.Height = 34;
            this.panelSearch.Dock = DockStyle.Fill;
            this.btnSearch.Location = new Point(6, 6);
            this.txtSearch.Location = new Point(86, 6);
            this.lblSearch.Text = "新增";
            this.lblSearch.Location = new Point(196, 10);
            this.btnAdd.Location = new Point(296, 6);
            this.btnDelete.Location = new Point(376, 6);
            this.lblDate.Text = "lblDate";
            this.lblDate.Location = new Point(456, 10);
            this.lblInfo.Text = "查询";
            this.lblInfo.Location = new Point(556, 10);
            this.btnQuery.Location = new Point(656, 6);
            this.dtpDate.Location = new Point(736, 6);
            this.dgvPatients.Location = new Point(3, 36);
            this.dgvPatients.Size = new Size(874, 260);
            this.dgvPatients.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridItems.Location = new Point(3, 299);
            this.gridItems.Size = new Size(874, 260);
            this.gridItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panelTop);
            this.panelTop.Controls.Add(this.btnSave);
            this.panelTop.Controls.Add(this.btnClose);
            this.splitContainer.Panel1.Controls.Add(this.groupPatients);
            this.splitContainer.Panel2.Controls.Add(this.panelSearch);
            this.splitContainer.Panel2.Controls.Add(this.groupItems);
            this.panelSearch.Controls.Add(this.dgvPatients);
            this.panelSearch.Controls.Add(this.gridItems);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.txtSearch);
            this.panelSearch.Controls.Add(this.lblSearch);
            this.panelSearch.Controls.Add(this.btnAdd);
            this.panelSearch.Controls.Add(this.btnDelete);
            this.panelSearch.Controls.Add(this.lblDate);
            this.panelSearch.Controls.Add(this.lblInfo);
            this.panelSearch.Controls.Add(this.btnQuery);
            this.panelSearch.Controls.Add(this.dtpDate);
            this.btnQuery.Click += this.btnQuery_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "辅助住院记账";
        }
    }
}
