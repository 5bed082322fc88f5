using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro;

namespace IxleRen.FrmYf
{
    partial class FrmCgBrow
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripDropDownButton1, this.toolStripSeparator1, this.toolStripButton5, this.toolStripButton6 });
            this.toolStripButton1.Text = "选择";
            this.toolStripButton2.Text = "帮助";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.textBox1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label2.SetBounds(8, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "退出";
            this.myPanel3.Controls.Add(this.myButtonPelmenia1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel3.Height = 36;
            this.Text = "药品采购浏览";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.myButtonPelmenia1.Click += mbtnExit_Click;
            this.toolStripButton1.Click += mbtnSelect_Click;
            this.toolStripButton2.Click += mbarBPZHelp_Click;
        }
    }
}
