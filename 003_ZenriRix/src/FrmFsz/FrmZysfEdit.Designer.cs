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
            this.splitContainer1.Dock = DockStyle.Fill;
            this.gridMaster.Dock = DockStyle.Fill;
            this.gridMaster.ReadOnly = true;
            this.gridMaster.AllowUserToAddRows = false;
            this.gridMaster.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridSlave.Dock = DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 360;
            this.splitContainer1.Panel1.Controls.Add(this.gridMaster);
            this.splitContainer1.Panel2.Controls.Add(this.gridSlave);
            this.tscLb.Items.AddRange(new object[] { "药品", "收费项目" });
            this.tscLb.SelectedIndex = 0;
            this.Controls.Add(this.splitContainer1);
            this.lbLb.Text = "类别";
            this.tbUpdate.Text = "加入";
            this.tbUpdate.Click += this.AddItem_Click;
            this.tbDelete.Text = "删除";
            this.tbDelete.Click += (s, e) => { if (this.bsSlave.Current is DataRowView drv) drv.Delete(); };
            this.tbSave.Text = "保存";
            this.tbSave.Click += this.Save_Click;
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += this.ReloadData;
            this.tbExit.Text = "退出";
            this.tbExit.Click += (s, e) => this.Close();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.lbLb, this.tscLb, this.tbUpdate, this.tbDelete, this.tbSave, this.toolStripButton1, this.tbExit });
            this.Controls.Add(this.toolStrip1);
            this.tscLb.SelectedIndexChanged += (s, e) => this.LoadItems();
            this.gridMaster.CellDoubleClick += (s, e) => this.AddItem_Click(s, e);
            this.gridSlave.AllowUserToAddRows = false;
            this.Load += this.ReloadData;
            this.gridSlave.CellValueChanged += this.gridSlave_CellChanged;
            this.Resize += this.RefreshPanel;
            this.ClientSize = new Size(900, 550);
            this.Text = "住院收费";
        }
    }
}
