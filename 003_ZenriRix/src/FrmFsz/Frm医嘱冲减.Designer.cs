using ZenriRix.Cls;
using Configuration.Models;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Frm医嘱冲减
    {
        private void O0OOlO1l1O1l1110O10()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripComboBox1 = new ToolStripComboBox();
            this.toolStripLabel1 = new ToolStripLabel();
            this.dataGridView1 = new MyDataGridView();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripButton4 = new ToolStripButton();
            this.dataGridView1.Dock = DockStyle.Fill;
            this.Controls.Add(this.dataGridView1);
            this.toolStripLabel2.Text = "住院号";
            this.toolStripLabel1.Text = "范围";
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += this.Refresh_Click;
            this.toolStripButton2.Text = "冲减";
            this.toolStripButton2.Click += (s, e) => this.OOlO0ll001ll0O01OO0(s, null);
            this.toolStripButton3.Text = "退药";
            this.toolStripButton3.Click += (s, e) => this.OOlO0ll001ll0O01OO0(s, null);
            this.toolStripDropDownButton1.Text = "修改";
            this.toolStripMenuItem1.Text = "修改记账时间";
            this.toolStripMenuItem1.Click += this.ChangeTime_Click;
            this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem1);
            this.toolStripButton4.Text = "关闭";
            this.toolStripButton4.Click += this.Close_Click;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel2, this.toolStripTextBox1, this.toolStripLabel1, this.toolStripComboBox1, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripDropDownButton1, this.toolStripButton4 });
            this.Controls.Add(this.toolStrip1);
            this.toolStripComboBox1.Items.AddRange(new object[] { "未冲减", "全部" });
            this.toolStripComboBox1.SelectedIndex = 0;
            this.toolStripComboBox1.SelectedIndexChanged += this.Filter_Changed;
            this.toolStripTextBox1.TextChanged += this.Filter_Changed;
            this.dataGridView1.CellMouseDoubleClick += this.Grid_CellMouseDoubleClick;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Load += this.Refresh_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "医嘱冲减";
        }
    }
}
