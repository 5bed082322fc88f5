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
            this.btnQuery.Text = "查询";
            this.btnPrint.Text = "打印";
            this.btnClose.Text = "关闭";
            this.btnSelect.Text = "选择";
            this.btnExport.Text = "导出";
            this.btnQuery.Location = new Point(6, 6);
            this.btnPrint.Location = new Point(86, 6);
            this.btnClose.Location = new Point(166, 6);
            this.panelTop.Location = new Point(3, 36);
            this.panelTop.Size = new Size(874, 260);
            this.panelTop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelFilter.Location = new Point(3, 299);
            this.panelFilter.Size = new Size(874, 260);
            this.panelFilter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSelect.Location = new Point(6, 6);
            this.lblDate.Text = "lblDate";
            this.lblDate.Location = new Point(86, 10);
            this.lblDepartment.Text = "dateRange";
            this.lblDepartment.Location = new Point(186, 10);
            this.dateRange.Location = new Point(286, 6);
            this.chkOption1.Location = new Point(396, 6);
            this.chkOption2.Location = new Point(496, 6);
            this.cboDepartment.Location = new Point(596, 6);
            this.panelGrid.Location = new Point(3, 562);
            this.panelGrid.Size = new Size(874, 260);
            this.panelGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelTitle.Location = new Point(3, 825);
            this.panelTitle.Size = new Size(874, 260);
            this.panelTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTitle.Text = "导出";
            this.lblTitle.Location = new Point(6, 10);
            this.btnExport.Location = new Point(106, 6);
            this.grid.Location = new Point(3, 36);
            this.grid.Size = new Size(874, 260);
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelSearch.Location = new Point(3, 1088);
            this.panelSearch.Size = new Size(874, 260);
            this.panelSearch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSearch.Location = new Point(6, 6);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.panelFilter.Controls.Add(this.btnSelect);
            this.panelFilter.Controls.Add(this.lblDate);
            this.panelFilter.Controls.Add(this.lblDepartment);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.Controls.Add(this.chkOption1);
            this.panelFilter.Controls.Add(this.chkOption2);
            this.panelFilter.Controls.Add(this.cboDepartment);
            this.panelTitle.Controls.Add(this.grid);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Controls.Add(this.btnExport);
            this.panelSearch.Controls.Add(this.txtSearch);
            this.btnClose.Click += this.btnClose_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "辅助科室查询";
        }
    }
}
