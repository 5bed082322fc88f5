using System;
using System.Data;
using System.Windows.Forms;
using Configuration.Models;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    partial class Frm门诊划价收费发药查询
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton5, this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton5.Text = "查询";
            this.toolStripButton1.Text = "解缴";
            this.toolStripButton2.Text = "帮助";
            this.toolStripButton3.Text = "退出";
            this.label3.SetBounds(8, 8, 110, 23);
            this.label3.Text = "处方号或姓名";
            this.textBox1.SetBounds(120, 6, 120, 23);
            this.radioButton1.SetBounds(250, 6, 60, 23);
            this.radioButton1.Text = "全部";
            this.radioButton1.Checked = true;
            this.radioButton2.SetBounds(310, 6, 60, 23);
            this.radioButton2.Text = "划价";
            this.radioButton3.SetBounds(370, 6, 60, 23);
            this.radioButton3.Text = "收费";
            this.radioButton4.SetBounds(430, 6, 60, 23);
            this.radioButton4.Text = "发药";
            this.radioButton5.SetBounds(490, 6, 60, 23);
            this.radioButton5.Text = "退药";
            this.myButtonPelmenia1.SetBounds(560, 5, 70, 25);
            this.myButtonPelmenia1.Text = "查询";
            this.myPanel1.Controls.AddRange(new Control[] { this.label3, this.textBox1, this.radioButton1, this.radioButton2, this.radioButton3, this.radioButton4, this.radioButton5, this.myButtonPelmenia1 });
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Text = "每张处方的划价金额、已收金额（退药退款为负）、发药和退药数量";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "门诊划价收费发药查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Load += Frm门诊划价收费发药查询_Load;
            this.Load += QueryButton_Click;
            this.myC1FlexGrid1.OwnerDrawCell += MyC1FlexGrid1_OwnerDrawCell;
            this.toolStripButton1.Click += ToolMenuJie_Click;
            this.toolStripButton2.Click += ToolMenuHelp_Click;
            this.toolStripButton3.Click += ToolMenuExit_Click;
            this.toolStripButton5.Click += QueryButton_Click;
            this.myButtonPelmenia1.Click += QueryButton_Click;
        }
    }
}
