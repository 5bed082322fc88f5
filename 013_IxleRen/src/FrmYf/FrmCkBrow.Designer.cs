using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf
{
    partial class FrmCkBrow
    {
        private void InitializeComponent()
        {
            this.panelTop = new TorbeTro.MyControl.MyPanel();
            this.txtFind = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.btnFind = new TorbeTro.MyControl.MyButtonPelmenia();
            this.splitContainer1 = new SplitContainer();
            this.label3 = new Label();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.panel3 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.dateRange = new valvalio.MyContral.Mydatetime01();
            this.dgvMain = new MyDataGridView();
            this.flexDetail = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripButton9 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton10 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripComboBox1 = new ToolStripComboBox();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7, this.toolStripButton8, this.toolStripButton9, this.toolStripSeparator1, this.toolStripButton10, this.toolStripSeparator2, this.toolStripComboBox1 });
            this.toolStripButton1.Text = "帮助";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton8.Text = "toolStripButton8";
            this.toolStripButton9.Text = "toolStripButton9";
            this.toolStripButton10.Text = "toolStripButton10";
            this.toolStripComboBox1.Text = "toolStripComboBox1";
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.dgvMain);
            this.flexDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.flexDetail);
            this.txtFind.SetBounds(8, 4, 110, 23);
            this.panelTop.Controls.Add(this.txtFind);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 36;
            this.label2.SetBounds(8, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
            this.label3.SetBounds(74, 4, 60, 23);
            this.label3.Text = "label3";
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.dateRange.SetBounds(8, 4, 110, 23);
            this.panel2.Controls.Add(this.dateRange);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Height = 36;
            this.btnFind.SetBounds(8, 4, 80, 23);
            this.btnFind.Text = "退出";
            this.panel3.Controls.Add(this.btnFind);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.dgvMain.CellClick += dgvMain_CellClick;
            this.btnFind.Click += btnExit_Click;
            this.toolStripButton1.Click += btnHelp_Click;
        }
    }
}
