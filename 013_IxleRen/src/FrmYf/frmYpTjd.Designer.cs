using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Data.Common;
using TorbeTro;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf
{
    partial class FrmYpTjd
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.buttonFrame1 = new TorbeTro.MyControl.ButtonFrame();
            this.buttonFrame2 = new TorbeTro.MyControl.ButtonFrame();
            this.buttonFrame3 = new TorbeTro.MyControl.ButtonFrame();
            this.buttonFrame4 = new TorbeTro.MyControl.ButtonFrame();
            this.buttonFrame5 = new TorbeTro.MyControl.ButtonFrame();
            this.buttonFrame6 = new TorbeTro.MyControl.ButtonFrame();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripDropDownButton1, this.toolStripSeparator1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4 });
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripButton2.Text = "查询";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.toolStripMenuItem2.Text = "帮助";
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabel1 });
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.tTextBoxEx1.SetBounds(8, 4, 110, 23);
            this.myPanel2.Controls.Add(this.tTextBoxEx1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.buttonFrame1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonFrame1.Height = 36;
            this.buttonFrame2.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonFrame2.Height = 36;
            this.buttonFrame3.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonFrame3.Height = 36;
            this.buttonFrame4.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonFrame4.Height = 36;
            this.buttonFrame5.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonFrame5.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "myButtonPelmenia1";
            this.buttonFrame6.Controls.Add(this.myButtonPelmenia1);
            this.buttonFrame6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonFrame6.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.buttonFrame6);
            this.Controls.Add(this.buttonFrame5);
            this.Controls.Add(this.buttonFrame4);
            this.Controls.Add(this.buttonFrame3);
            this.Controls.Add(this.buttonFrame2);
            this.Controls.Add(this.buttonFrame1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += tsmiRetailPrice_Click;
            this.toolStripDropDownButton1.Click += tsmiMemberPrice_Click;
            this.toolStripMenuItem1.Click += tsbOut_Click;
            this.toolStripMenuItem2.Click += tsbHelp_Click;
            this.toolStripButton2.Click += tsbQuery_Click;
        }
    }
}
