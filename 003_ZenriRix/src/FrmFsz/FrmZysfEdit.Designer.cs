using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraraRen.MyContral;
using Configuration.Models;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using ZenriRix.Cls;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class FrmZysfEdit
    {
        private void InitializeComponent()
        {
            this.panel4 = new Panel();
            this.gridMaster = new MyDataGridView();
            this.gridSlave = new WhDataGridView();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.lbLb = new ToolStripLabel();
            this.tscLb = new ToolStripComboBox();
            this.tbUpdate = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.tbDelete = new ToolStripButton();
            this.tbSave = new ToolStripButton();
            this.tbExit = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.tbUpdate.Text = "修改";
            this.tbDelete.Text = "删除";
            this.tbSave.Text = "保存";
            this.tbExit.Text = "退出";
            this.panel4.Dock = DockStyle.Fill;
            this.gridMaster.Dock = DockStyle.Top;
            this.gridMaster.Height = 200;
            this.gridSlave.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Top;
            this.splitContainer1.Height = 200;
            this.panel1.Dock = DockStyle.Fill;
            this.panel3.Dock = DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.lbLb, this.tscLb, this.tbUpdate, this.toolStripButton1, this.tbDelete, this.tbSave, this.tbExit, this.toolStripButton2, this.toolStripButton3 });
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.panel4.Controls.Add(this.gridSlave);
            this.panel4.Controls.Add(this.gridMaster);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.gridSlave.CellChanged += this.gridSlave_CellChanged;
            this.ClientSize = new Size(900, 200);
            this.Text = "ZysfEdit";
        }
    }
}
