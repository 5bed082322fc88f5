using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf
{
    partial class FrmQlBrow
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.dgvMain = new MyDataGridView();
            this.txtFind = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.btnFind = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.panel3 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.label3 = new Label();
            this.radioButton3 = new RadioButton();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripDropDownButton1, this.toolStripSeparator1, this.toolStripButton5, this.toolStripButton6 });
            this.toolStripButton1.Text = "帮助";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFind.SetBounds(8, 4, 110, 23);
            this.panel1.Controls.Add(this.txtFind);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
            this.radioButton1.SetBounds(256, 4, 80, 23);
            this.radioButton1.Text = "radioButton1";
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.radioButton2.SetBounds(8, 4, 80, 23);
            this.radioButton2.Text = "radioButton2";
            this.panel2.Controls.Add(this.radioButton2);
            this.label3.SetBounds(94, 4, 60, 23);
            this.label3.Text = "label3";
            this.panel2.Controls.Add(this.label3);
            this.radioButton3.SetBounds(160, 4, 80, 23);
            this.radioButton3.Text = "radioButton3";
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Height = 36;
            this.btnFind.SetBounds(8, 4, 80, 23);
            this.btnFind.Text = "退出";
            this.panel3.Controls.Add(this.btnFind);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.btnFind.Click += btnExit_Click;
            this.radioButton1.CheckedChanged += radioButton_CheckedChanged;
            this.toolStripButton1.Click += btnHelp_Click;
        }
    }
}
