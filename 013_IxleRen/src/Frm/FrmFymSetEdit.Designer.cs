using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace IxleRen.Frm
{
    partial class FrmFymSetEdit
    {
        private void InitializeComponent()
        {
            this.textBox = new TorbeTro.MyControl.MyTextBox();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.numBox = new TorbeTro.MyControl.MyTextNumBox();
            this.comboBox3 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox4 = new TorbeTro.MyControl.MyComboBox();
            this.panel = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.toolStrip = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Text = "关闭";
            this.toolStripButton2.Text = "帮助";
            this.toolStripButton3.Text = "toolStripButton3";
            this.textBox.SetBounds(8, 4, 110, 23);
            this.panel.Controls.Add(this.textBox);
            this.comboBox1.SetBounds(124, 4, 110, 23);
            this.panel.Controls.Add(this.comboBox1);
            this.comboBox2.SetBounds(240, 4, 110, 23);
            this.panel.Controls.Add(this.comboBox2);
            this.numBox.SetBounds(356, 4, 110, 23);
            this.panel.Controls.Add(this.numBox);
            this.comboBox3.SetBounds(472, 4, 110, 23);
            this.panel.Controls.Add(this.comboBox3);
            this.comboBox4.SetBounds(588, 4, 110, 23);
            this.panel.Controls.Add(this.comboBox4);
            this.label1.SetBounds(704, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel.Controls.Add(this.label1);
            this.label2.SetBounds(770, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel.Controls.Add(this.label2);
            this.label3.SetBounds(8, 30, 60, 23);
            this.label3.Text = "label3";
            this.panel.Controls.Add(this.label3);
            this.label4.SetBounds(74, 30, 60, 23);
            this.label4.Text = "label4";
            this.panel.Controls.Add(this.label4);
            this.label5.SetBounds(140, 30, 60, 23);
            this.label5.Text = "label5";
            this.panel.Controls.Add(this.label5);
            this.label6.SetBounds(206, 30, 60, 23);
            this.label6.Text = "label6";
            this.panel.Controls.Add(this.label6);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Height = 60;
            this.Text = "日常用药全拼编辑窗口";
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolStrip);
            this.toolStripButton1.Click += BtnClose_Click;
            this.toolStripButton2.Click += BtnHelp_Click;
        }
    }
}
