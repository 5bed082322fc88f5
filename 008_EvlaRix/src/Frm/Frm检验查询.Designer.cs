using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using TorbeTro.MyControl;
using System.Drawing;

namespace EvlaRix.Frm
{
    partial class Frm检验查询
    {
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn关闭 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsLd = new System.Windows.Forms.ToolStripButton();
            this.tsSC = new System.Windows.Forms.ToolStripButton();
            this.grid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsSave = new System.Windows.Forms.ToolStripButton();
            this.tsBg = new System.Windows.Forms.ToolStripButton();
            this.tsBar = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsTB = new System.Windows.Forms.ToolStripDropDownButton();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ChangeOrgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.dateTime1 = new TorbeTro.MyControl.MyDateTime10();
            this.tsLd.Text = "查询";
            this.tsSC.Text = "删除";
            this.tsSave.Text = "选择";
            this.tsBg.Text = "打印";
            this.tsBar.Text = "条码";
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsLd, this.tsSC, this.tsSave, this.tsBg, this.tsBar });
            this.tsTB.Text = "设置";
            this.exitToolStripMenuItem.Text = "退出";
            this.ChangeOrgToolStripMenuItem.Text = "列设置";
            this.tsTB.DropDownItems.AddRange(new ToolStripItem[] { this.ChangeOrgToolStripMenuItem, this.toolStripSeparator4, this.exitToolStripMenuItem });
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.tsTB });
            this.toolStrip2.Dock = DockStyle.None;
            this.toolStrip2.Location = new Point(760, 4);
            this.radioButton1.Text = "送检日期";
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(8, 8);
            this.radioButton1.AutoSize = true;
            this.radioButton2.Text = "报告日期";
            this.radioButton2.Location = new Point(90, 8);
            this.radioButton2.AutoSize = true;
            this.dateTime1.Location = new Point(175, 5);
            this.label1.Text = "流水号";
            this.label1.Location = new Point(500, 10);
            this.label1.AutoSize = true;
            this.textBox1.Location = new Point(550, 6);
            this.textBox1.Size = new Size(120, 23);
            this.btn关闭.Text = "关闭";
            this.btn关闭.Location = new Point(680, 5);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.dateTime1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.btn关闭);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 36;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowEditing = false;
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.tsLd.Click += this.tsLd_Click;
            this.tsSC.Click += (s, e) => EvlaRix.Class.MyClass.DeleteCurrent(this.bindSource, this._dt流水号);
            this.tsSave.Click += this.tsSave_Click;
            this.grid1.DoubleClick += this.tsSave_Click;
            this.tsBg.Click += (s, e) => this.grid1.PrintGrid(this.Text, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog);
            this.exitToolStripMenuItem.Click += this.btn关闭_Click;
            this.btn关闭.Click += this.btn关闭_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "检验查询";
            this.Load += this.tsLd_Click;
        }
    }
}
