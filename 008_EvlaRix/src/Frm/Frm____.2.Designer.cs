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
            this.btn关闭.Text = "关闭";
            this.tsSave.Text = "保存";
            this.textBox1.Location = new Point(6, 6);
            this.label1.Text = "关闭";
            this.label1.Location = new Point(116, 10);
            this.btn关闭.Location = new Point(216, 6);
            this.grid1.Location = new Point(3, 36);
            this.grid1.Size = new Size(874, 260);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Location = new Point(3, 299);
            this.panel1.Size = new Size(874, 260);
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.radioButton1.Location = new Point(6, 6);
            this.label2.Text = "radioButton2";
            this.label2.Location = new Point(106, 10);
            this.radioButton2.Location = new Point(206, 6);
            this.dateTime1.Location = new Point(306, 6);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsLd, this.tsSC, this.tsSave, this.tsBg, this.tsBar });
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.tsTB, this.exitToolStripMenuItem, this.toolStripSeparator4, this.ChangeOrgToolStripMenuItem });
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn关闭);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.dateTime1);
            this.btn关闭.Click += this.btn关闭_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "检验查询";
        }
    }
}
