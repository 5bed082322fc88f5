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
            this.btnRefresh.Text = "刷新";
            this.gridMaster.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Top;
            this.splitContainer1.Height = 200;
            this.gridSlave.Dock = DockStyle.Fill;
            this.panel1.Dock = DockStyle.Fill;
            this.btnCheckAll.Location = new Point(6, 6);
            this.btnUnCheck.Location = new Point(86, 6);
            this.btnModity.Location = new Point(166, 6);
            this.btnRefresh.Location = new Point(246, 6);
            this.statusStrip1.Dock = DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tlbSave, this.tlUtil, this.tlbHelp, this.toolStripSeparator1, this.tlbExit, this.torefresh });
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.toUnCheck, this.toCheckAll, this.cboBq, this.label3, this.toolStripDropDownButton1, this.tlPic, this.toolStripMenuItem1, this.toolStripSeparator2, this.tlExcel, this.toolStripButton1 });
            this.Controls.Add(this.gridMaster);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.gridSlave);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.panel1.Controls.Add(this.btnCheckAll);
            this.panel1.Controls.Add(this.btnUnCheck);
            this.panel1.Controls.Add(this.btnModity);
            this.panel1.Controls.Add(this.btnRefresh);
            this.tlbExit.Click += this.tlbExit_Click;
            this.torefresh.Click += this.torefresh_Click;
            this.tlbHelp.Click += this.tlbHelp_Click;
            this.gridMaster.CellClick += this.gridMaster_CellClick;
            this.btnRefresh.Click += this.btnRefresh_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "YzPrint";
        }
    }
}
