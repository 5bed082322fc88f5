using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using MyC1FlexGrid = TorbeTro.MyControl.MyC1FlexGrid;
using MyComboBox = TorbeTro.MyControl.MyComboBox;
using MyCommon = valvalio.MyClass.MyCommon;
using MyPanel = TorbeTro.MyControl.MyPanel;
using Mydatetime04 = valvalio.MyContral.Mydatetime04;
using System.Drawing;

namespace ZenriRix.FrmFz
{
    partial class Frm辅助科室查询
    {
        private void InitializeComponent()
        {
            this.btnQuery = new MyButtonPelmenia();
            this.btnPrint = new MyButtonPelmenia();
            this.btnClose = new MyButtonPelmenia();
            this.panelTop = new MyPanel();
            this.panelFilter = new MyPanel();
            this.btnSelect = new Button();
            this.lblDate = new Label();
            this.lblDepartment = new Label();
            this.dateRange = new Mydatetime04();
            this.chkOption1 = new CheckBox();
            this.chkOption2 = new CheckBox();
            this.cboDepartment = new MyComboBox();
            this.panelGrid = new TorbeTro.MyControl.MyPanel();
            this.panelTitle = new TorbeTro.MyControl.MyPanel();
            this.lblTitle = new Label();
            this.grid = new MyC1FlexGrid();
            this.btnExport = new MyButtonPelmenia();
            this.panelSearch = new TorbeTro.MyControl.MyPanel();
            this.txtSearch = new TextBox();
            this.dateRange.Location = new Point(6, 6);
            this.dateRange.Width = 400;
            this.panelTop.Controls.Add(this.dateRange);
            this.txtSearch.Location = new Point(412, 6);
            this.txtSearch.Width = 120;
            this.panelTop.Controls.Add(this.txtSearch);
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new Point(538, 6);
            this.btnQuery.Width = 75;
            this.panelTop.Controls.Add(this.btnQuery);
            this.btnPrint.Text = "打印";
            this.btnPrint.Location = new Point(619, 6);
            this.btnPrint.Width = 75;
            this.panelTop.Controls.Add(this.btnPrint);
            this.btnClose.Text = "关闭";
            this.btnClose.Location = new Point(700, 6);
            this.btnClose.Width = 75;
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 36;
            this.grid.Dock = DockStyle.Fill;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelTop);
            this.btnQuery.Click += (s, e) => this.LoadData();
            this.btnPrint.Click += (s, e) => this.grid.PrintGrid(this.Text, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog);
            this.btnClose.Click += this.btnClose_Click;
            this.txtSearch.TextChanged += (s, e) => this._myCommon.BsQuery(this.txtSearch.Text, this._searchColumns, this._bindingSource);
            this.grid.AllowEditing = false;
            this.ClientSize = new Size(900, 600);
            this.Text = "辅助科室查询";
        }
    }
}
