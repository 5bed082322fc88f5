using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    partial class FrmQtfyGl
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.myC1FlexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.mydatetime011 = new valvalio.MyContral.Mydatetime01();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel1, this.toolStripTextBox1, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton2, this.toolStripButton1 });
            this.toolStripLabel1.Text = "处方号或姓名";
            this.toolStripButton3.Text = "查询";
            this.toolStripButton4.Text = "刷新";
            this.toolStripButton5.Text = "发药";
            this.toolStripButton2.Text = "帮助";
            this.toolStripButton1.Text = "退出";
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Text = "待发药品（选中一行，发药发出其处方的全部药品）";
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Text = "已发药品";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.label1 });
            this.splitContainer1.Panel2.Controls.AddRange(new Control[] { this.myC1FlexGrid2, this.label2 });
            this.Text = "发药";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Load += tsbRefresh_Click;
            this.textBox1.TextChanged += textBox1_TextChanged;
            this.toolStripButton1.Click += tsbOut_Click;
            this.toolStripButton2.Click += tsbHelp_Click;
            this.toolStripButton3.Click += tsbQuery_Click;
            this.toolStripButton4.Click += tsbRefresh_Click;
            this.toolStripButton5.Click += tsbFy_Click;
        }
    }
}
