using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using TorbeTro;
using BraraRen.MyContral;

namespace IxleRen.Frm
{
    partial class Frm药房设置Edit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton2.Text = "toolStripButton2";
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.myTextBox1.SetBounds(74, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myTextBox1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.myTextBox2.SetBounds(256, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myTextBox2);
            this.label3.SetBounds(372, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.myTextBox3.SetBounds(438, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myTextBox3);
            this.radioButton1.SetBounds(554, 4, 80, 23);
            this.radioButton1.Text = "radioButton1";
            this.myPanel1.Controls.Add(this.radioButton1);
            this.radioButton2.SetBounds(640, 4, 80, 23);
            this.radioButton2.Text = "radioButton2";
            this.myPanel1.Controls.Add(this.radioButton2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += mbtnXZ_Click;
        }
    }
}
