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
            this.btnQuery.Text = "查询";
            this.btnPrint.Text = "打印";
            this.btnClose.Text = "关闭";
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 34;
            this.panelButtons.Dock = DockStyle.Fill;
            this.btnQuery.Location = new Point(6, 6);
            this.btnPrint.Location = new Point(86, 6);
            this.btnClose.Location = new Point(166, 6);
            this.dgvList1.Location = new Point(3, 36);
            this.dgvList1.Size = new Size(874, 260);
            this.dgvList1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvList2.Location = new Point(3, 299);
            this.dgvList2.Size = new Size(874, 260);
            this.dgvList2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvList3.Location = new Point(3, 562);
            this.dgvList3.Size = new Size(874, 260);
            this.dgvList3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dateRange.Location = new Point(6, 6);
            this.lblItemTypes.Text = "chkType1";
            this.lblItemTypes.Location = new Point(116, 10);
            this.chkType1.Location = new Point(216, 6);
            this.chkType2.Location = new Point(316, 6);
            this.chkType3.Location = new Point(416, 6);
            this.chkType4.Location = new Point(516, 6);
            this.cboDepartment.Location = new Point(616, 6);
            this.lblDepartment.Text = "lblDepartment";
            this.lblDepartment.Location = new Point(726, 10);
            this.panelFilter.Dock = DockStyle.Top;
            this.panelFilter.Height = 36;
            this.tabMain.Dock = DockStyle.Top;
            this.tabMain.Height = 200;
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.panelTop);
            this.panelButtons.Controls.Add(this.dgvList1);
            this.panelButtons.Controls.Add(this.dgvList2);
            this.panelButtons.Controls.Add(this.dgvList3);
            this.panelButtons.Controls.Add(this.btnQuery);
            this.panelButtons.Controls.Add(this.btnPrint);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.Controls.Add(this.lblItemTypes);
            this.panelFilter.Controls.Add(this.chkType1);
            this.panelFilter.Controls.Add(this.chkType2);
            this.panelFilter.Controls.Add(this.chkType3);
            this.panelFilter.Controls.Add(this.chkType4);
            this.panelFilter.Controls.Add(this.cboDepartment);
            this.panelFilter.Controls.Add(this.lblDepartment);
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.btnClose.Click += this.btnClose_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "住院一日清单汇总";
        }
    }
}
