using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;
using ZenriRix.Cls;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using MyCommon = valvalio.MyClass.MyCommon;
using MyDataGridView = BraraRen.MyContral.MyDataGridView;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyTabControl = BraraRen.MyContral.MyTabControl;
using Mydatetime01 = valvalio.MyContral.Mydatetime01;
using System.Drawing;

namespace ZenriRix.FrmQuery
{
    partial class Frm出院患者一日清单
    {
        private void InitializeComponent()
        {
            this.panelTop = new MyPanel();
            this.dgvPatients = new MyDataGridView();
            this.dgvList1 = new MyDataGridView();
            this.dgvList2 = new MyDataGridView();
            this.dgvList3 = new MyDataGridView();
            this.dgvList4 = new MyDataGridView();
            this.dateRange = new Mydatetime01();
            this.tabMain = new MyTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.panelItemTypes = new MyPanel();
            this.chkType1 = new CheckBox();
            this.chkType2 = new CheckBox();
            this.chkType3 = new CheckBox();
            this.chkType4 = new CheckBox();
            this.panelSummaryTypes = new MyPanel();
            this.lblSummaryTypes = new Label();
            this.chkSummaryType1 = new CheckBox();
            this.chkSummaryType2 = new CheckBox();
            this.chkSummaryType3 = new CheckBox();
            this.chkSummaryType4 = new CheckBox();
            this.lblItemTypes = new Label();
            this.btnQuery = new MyButtonPelmenia();
            this.toolStrip = new ToolStrip();
            this.tsbQuery = new ToolStripButton();
            this.tsbPrintMenu = new ToolStripDropDownButton();
            this.menuItem1 = new ToolStripMenuItem();
            this.menuSeparator1 = new ToolStripSeparator();
            this.menuItem2 = new ToolStripMenuItem();
            this.menuSeparator2 = new ToolStripSeparator();
            this.menuItem3 = new ToolStripMenuItem();
            this.menuItem4 = new ToolStripMenuItem();
            this.menuItem5 = new ToolStripMenuItem();
            this.tsbExport = new ToolStripButton();
            this.tscboDepartment = new ToolStripComboBox();
            this.tslDepartment = new ToolStripLabel();
            this.tsbClose = new ToolStripButton();
            this.panelBottom = new MyPanel();
            this.menuItem6 = new ToolStripMenuItem();
            this.menuItem7 = new ToolStripMenuItem();
            this.tslSearch = new ToolStripLabel();
            this.tstSearch = new ToolStripTextBox();
            this.tabPage1.Text = "收费明细";
            this.dgvList1.Dock = DockStyle.Fill;
            this.tabPage1.Controls.Add(this.dgvList1);
            this.tabPage2.Text = "收费项目汇总";
            this.dgvList2.Dock = DockStyle.Fill;
            this.tabPage2.Controls.Add(this.dgvList2);
            this.tabPage3.Text = "预交款";
            this.dgvList3.Dock = DockStyle.Fill;
            this.tabPage3.Controls.Add(this.dgvList3);
            this.tabPage4.Text = "医嘱日期";
            this.dgvList4.Dock = DockStyle.Fill;
            this.tabPage4.Controls.Add(this.dgvList4);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage4);
            this.dgvPatients.Dock = DockStyle.Left;
            this.dgvPatients.Width = 300;
            this.dateRange.Location = new Point(6, 4);
            this.panelTop.Controls.Add(this.dateRange);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 32;
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.dgvPatients);
            this.Controls.Add(this.panelTop);
            this.tslDepartment.Text = "科室";
            this.tsbQuery.Text = "查询";
            this.tsbQuery.Click += this.tsbQuery_Click;
            this.tsbClose.Text = "关闭";
            this.tsbClose.Click += this.tsbClose_Click;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.tslDepartment, this.tscboDepartment, this.tsbQuery, this.tsbClose });
            this.Controls.Add(this.toolStrip);
            this._bindingSource1.CurrentChanged += (s, e) => this.ShowLists();
            this.ClientSize = new Size(900, 600);
            this.Text = "出院患者一日清单";
        }
    }
}
