using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;
using valvalio.MyClass;
using TorbeTro.MyControl;
using MyDataGridView = BraraRen.MyContral.MyDataGridView;
using TorbeTro.SelteVia;
using ZenriRix.Cls;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class FrmYzPrint
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.tlbSave = new ToolStripButton();
            this.tlUtil = new ToolStripDropDownButton();
            this.tlbHelp = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tlbExit = new ToolStripMenuItem();
            this.torefresh = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toUnCheck = new ToolStripButton();
            this.toCheckAll = new ToolStripButton();
            this.gridMaster = new MyDataGridView();
            this.splitContainer1 = new SplitContainer();
            this.cboBq = new ToolStripComboBox();
            this.label3 = new ToolStripLabel();
            this.gridSlave = new MyDataGridView();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.tlPic = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tlExcel = new ToolStripMenuItem();
            this.toolStripButton1 = new ToolStripButton();
            this.timer1 = new Timer(this.components);
            this.panel1 = new Panel();
            this.btnCheckAll = new MyButtonPelmenia();
            this.btnUnCheck = new MyButtonPelmenia();
            this.btnModity = new MyButtonPelmenia();
            this.btnRefresh = new MyButtonPelmenia();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.gridMaster.Dock = DockStyle.Fill;
            this.gridSlave.Dock = DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 300;
            this.gridMaster.ReadOnly = true;
            this.splitContainer1.Panel1.Controls.Add(this.gridMaster);
            this.splitContainer1.Panel2.Controls.Add(this.gridSlave);
            this.tlUtil.DropDownItems.AddRange(new ToolStripItem[] { new ToolStripMenuItem("无医嘱提示", null, this.NoOrders_Click), new ToolStripMenuItem("打印设置", null, this.Settings_Click), this.tlbHelp, this.tlbExit });
            this.toolStripDropDownButton1.Text = "输出";
            this.toolStripMenuItem1.Text = "续打";
            this.toolStripMenuItem1.Click += this.ContinuePrint_Click;
            this.tlExcel.Text = "导出Excel";
            this.tlExcel.Click += this.Export_Click;
            this.tlPic.Text = "导出图片";
            this.tlPic.Click += this.Export_Click;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator2, this.tlExcel, this.tlPic });
            foreach (var g in new[] { this.gridMaster, this.gridSlave })
            {
                g.ReadOnly = true;
                g.AllowUserToAddRows = false;
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            this.tlbHelp.Text = "帮助";
            this.tlbExit.Text = "退出";
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitContainer1);
            this.label3.Text = "病区";
            this.torefresh.Text = "刷新";
            this.torefresh.Click += this.torefresh_Click;
            this.toCheckAll.Text = "全选";
            this.toCheckAll.Click += (s, e) => { foreach (DataGridViewRow r in this.gridSlave.Rows) r.Selected = true; };
            this.toUnCheck.Text = "全不选";
            this.toUnCheck.Click += (s, e) => this.gridSlave.ClearSelection();
            this.tlbSave.Text = "打印";
            this.tlbSave.Click += this.Print_Click;
            this.toolStripButton1.Text = "执行表";
            this.toolStripButton1.Click += this.Execute_Click;
            this.tlUtil.Text = "工具";
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.label3, this.cboBq, this.torefresh, this.toCheckAll, this.toUnCheck, this.tlbSave, this.toolStripButton1, this.toolStripDropDownButton1, this.tlUtil });
            this.Controls.Add(this.toolStrip1);
            this.tlbHelp.Click += this.tlbHelp_Click;
            this.tlbExit.Click += this.tlbExit_Click;
            this.gridMaster.CellClick += this.gridMaster_CellClick;
            this.cboBq.SelectedIndexChanged += this.btnRefresh_Click;
            this.Load += this.btnRefresh_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "医嘱打印";
        }
    }
}
