using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using BraraRen;
using Configuration.Models;

namespace IxleRen.FrmYf
{
    partial class FrmQueryDateyxq
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.RadioAll = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtyxq = new TorbeTro.MyControl.MyTextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "查询";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RadioAll.SetBounds(8, 4, 80, 23);
            this.RadioAll.Text = "RadioAll";
            this.myPanel1.Controls.Add(this.RadioAll);
            this.radioButton2.SetBounds(94, 4, 80, 23);
            this.radioButton2.Text = "radioButton2";
            this.myPanel1.Controls.Add(this.radioButton2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.radioButton3.SetBounds(8, 4, 80, 23);
            this.radioButton3.Text = "radioButton3";
            this.groupBox1.Controls.Add(this.radioButton3);
            this.label1.SetBounds(94, 4, 60, 23);
            this.label1.Text = "label1";
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Text = "";
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Height = 36;
            this.txtyxq.SetBounds(8, 4, 110, 23);
            this.groupBox2.Controls.Add(this.txtyxq);
            this.label2.SetBounds(124, 4, 60, 23);
            this.label2.Text = "label2";
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Text = "";
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Height = 36;
            this.myComboBox1.SetBounds(8, 4, 110, 23);
            this.groupBox3.Controls.Add(this.myComboBox1);
            this.myComboBox2.SetBounds(124, 4, 110, 23);
            this.groupBox3.Controls.Add(this.myComboBox2);
            this.groupBox3.Text = "";
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton2.Click += ToolStripButton2_Click;
            this.toolStripButton1.Click += btnReturn_Click;
            this.toolStripButton3.Click += btnSearch_Click;
        }
    }
}
