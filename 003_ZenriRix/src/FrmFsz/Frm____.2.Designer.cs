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
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripDropDownButton1, this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripComboBox1, this.toolStripLabel1, this.toolStripTextBox1, this.toolStripLabel2, this.toolStripButton4 });
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.ClientSize = new Size(900, 600);
            this.Text = "医嘱冲减";
        }
    }
}
