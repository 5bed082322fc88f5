using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZenriRix.Cls;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using MyComboBox = TorbeTro.MyControl.MyComboBox;
using MyCommon = valvalio.MyClass.MyCommon;
using MyDataGridView = BraraRen.MyContral.MyDataGridView;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyTabControl = BraraRen.MyContral.MyTabControl;
using Mydatetime01 = valvalio.MyContral.Mydatetime01;
using System.Drawing;

namespace ZenriRix.FrmQuery
{
    partial class Frm住院一日清单汇总
    {
        private void InitializeComponent()
        {
            this.panelTop = new MyPanel();
            this.panelButtons = new MyPanel();
            this.btnQuery = new MyButtonPelmenia();
            this.btnPrint = new MyButtonPelmenia();
            this.btnClose = new MyButtonPelmenia();
            this.dgvList1 = new MyDataGridView();
            this.dgvList2 = new MyDataGridView();
            this.dgvList3 = new MyDataGridView();
            this.panelFilter = new MyPanel();
            this.dateRange = new Mydatetime01();
            this.lblItemTypes = new Label();
            this.chkType1 = new CheckBox();
            this.chkType2 = new CheckBox();
            this.chkType3 = new CheckBox();
            this.chkType4 = new CheckBox();
            this.cboDepartment = new MyComboBox();
            this.lblDepartment = new Label();
            this.tabMain = new MyTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.lblDepartment.Text = "科室";
            this.lblDepartment.Location = new Point(6, 6);
            this.panelTop.Controls.Add(this.lblDepartment);
            this.cboDepartment.Location = new Point(112, 6);
            this.cboDepartment.Width = 110;
            this.panelTop.Controls.Add(this.cboDepartment);
            this.dateRange.Location = new Point(228, 6);
            this.dateRange.Width = 400;
            this.panelTop.Controls.Add(this.dateRange);
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new Point(634, 6);
            this.btnQuery.Width = 75;
            this.panelTop.Controls.Add(this.btnQuery);
            this.btnClose.Text = "关闭";
            this.btnClose.Location = new Point(715, 6);
            this.btnClose.Width = 75;
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 36;
            this.tabPage1.Text = "病人汇总";
            this.dgvList1.Dock = DockStyle.Fill;
            this.tabPage1.Controls.Add(this.dgvList1);
            this.tabPage2.Text = "项目汇总";
            this.dgvList2.Dock = DockStyle.Fill;
            this.tabPage2.Controls.Add(this.dgvList2);
            this.tabPage3.Text = "科室汇总";
            this.dgvList3.Dock = DockStyle.Fill;
            this.tabPage3.Controls.Add(this.dgvList3);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panelTop);
            this.btnQuery.Click += this.btnQuery_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "住院一日清单汇总";
        }
    }
}
