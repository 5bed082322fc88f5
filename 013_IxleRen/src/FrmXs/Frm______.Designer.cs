using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    partial class Frm医院日结查询
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.myDateTime101 = new TorbeTro.MyControl.MyDateTime10();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.myC1FlexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.myDataGridView1 = new TorbeTro.MyControl.MyDataGridView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripSeparator1, this.toolStripSeparator2, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripLabel1, this.toolStripButton4, this.toolStripLabel2, this.toolStripLabel3, this.toolStripDropDownButton1, this.toolStripSeparator3 });
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripLabel1.Text = "toolStripLabel1";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripLabel2.Text = "toolStripLabel2";
            this.toolStripLabel3.Text = "toolStripLabel3";
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripMenuItem6 });
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.toolStripMenuItem3.Text = "toolStripMenuItem3";
            this.toolStripMenuItem4.Text = "toolStripMenuItem4";
            this.toolStripMenuItem5.Text = "toolStripMenuItem5";
            this.toolStripMenuItem6.Text = "toolStripMenuItem6";
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Panel1.Controls.Add(this.myC1FlexGrid2);
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Panel2.Controls.Add(this.myDataGridView1);
            this.myC1FlexGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.checkBox1.SetBounds(8, 4, 80, 23);
            this.checkBox1.Text = "checkBox1";
            this.myPanel1.Controls.Add(this.checkBox1);
            this.myDateTime101.SetBounds(94, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myDateTime101);
            this.label1.SetBounds(210, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label2.SetBounds(8, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
            this.checkBox2.SetBounds(74, 4, 80, 23);
            this.checkBox2.Text = "checkBox2";
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.toolStripMenuItem1.Click += MyButtonEx1_Click1;
        }
    }
}
