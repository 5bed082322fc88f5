using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    partial class FrmQtfyQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.dgvChargeXz = new TorbeTro.MyControl.MyDataGridView();
            this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnSearch = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnPrint = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnSort = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnHelp = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.btnTurnback = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel6 = new TorbeTro.MyControl.MyPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.TxtUseDate = new System.Windows.Forms.TextBox();
            this.myMeun2 = new ContextMenuStrip(this.components);
            this.IsSelected = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.汇总打印 = new ToolStripMenuItem();
            this.myMeun = new ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.myPanel8 = new TorbeTro.MyControl.MyPanel();
            this.xxksqssq = new TorbeTro.MyControl.MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.myCmbBlqsf = new TorbeTro.MyControl.MyComboBox();
            this.yxh = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbtnStatus0 = new System.Windows.Forms.RadioButton();
            this.rbtnStatus1 = new System.Windows.Forms.RadioButton();
            this.rbtnStatus2 = new System.Windows.Forms.RadioButton();
            this.btnAuto = new TorbeTro.MyControl.MyButtonPelmenia();
            this.mzsbsc = new TorbeTro.MyControl.MyButtonPelmenia();
            this.znClose1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1.SetBounds(8, 8, 40, 23);
            this.label1.Text = "状态";
            this.rbtnStatus0.SetBounds(50, 6, 60, 23);
            this.rbtnStatus0.Text = "全部";
            this.rbtnStatus0.Checked = true;
            this.rbtnStatus1.SetBounds(110, 6, 60, 23);
            this.rbtnStatus1.Text = "未发";
            this.rbtnStatus2.SetBounds(170, 6, 60, 23);
            this.rbtnStatus2.Text = "已发";
            this.label16.SetBounds(240, 8, 110, 23);
            this.label16.Text = "处方号或姓名";
            this.TxtUseDate.SetBounds(352, 6, 120, 23);
            this.btnQuery.SetBounds(484, 5, 70, 25);
            this.btnQuery.Text = "查询";
            this.btnHelp.SetBounds(560, 5, 70, 25);
            this.btnHelp.Text = "帮助";
            this.znClose1.SetBounds(636, 5, 70, 25);
            this.znClose1.Text = "关闭";
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.rbtnStatus0, this.rbtnStatus1, this.rbtnStatus2, this.label16, this.TxtUseDate, this.btnQuery, this.btnHelp, this.znClose1 });
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.dgvChargeXz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "发药查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvChargeXz);
            this.Controls.Add(this.myPanel1);
            this.Load += btnQuery_Click;
            this.btnQuery.Click += btnQuery_Click;
            this.btnHelp.Click += btnHelp_Click;
            this.znClose1.Click += btnClose_Click;
            this.rbtnStatus0.CheckedChanged += btnQuery_Click;
            this.rbtnStatus1.CheckedChanged += btnQuery_Click;
            this.rbtnStatus2.CheckedChanged += btnQuery_Click;
        }
    }
}
