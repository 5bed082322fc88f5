using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using BraraRen;
using Configuration.Models;

namespace IxleRen.FrmYf
{
    partial class FrmQuerySum
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripDropDownButton1, this.toolStripSeparator1, this.toolStripButton6, this.toolStripSeparator2, this.toolStripDropDownButton2, this.toolStripSeparator3, this.toolStripSeparator4 });
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripDropDownButton2.Text = "toolStripDropDownButton2";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripMenuItem6 });
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.toolStripMenuItem3.Text = "toolStripMenuItem3";
            this.toolStripMenuItem4.Text = "toolStripMenuItem4";
            this.toolStripMenuItem5.Text = "toolStripMenuItem5";
            this.toolStripMenuItem6.Text = "toolStripMenuItem6";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tTextBoxEx1.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.tTextBoxEx1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.myComboBox1.SetBounds(256, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.label3.SetBounds(372, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.myComboBox2.SetBounds(438, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox2);
            this.checkBox1.SetBounds(554, 4, 80, 23);
            this.checkBox1.Text = "checkBox1";
            this.myPanel1.Controls.Add(this.checkBox1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "myButtonPelmenia1";
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.myButtonPelmenia1.Click += btnReturn_Click;
        }
    }
}
