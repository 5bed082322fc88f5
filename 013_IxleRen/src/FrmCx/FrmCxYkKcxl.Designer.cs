using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace IxleRen.FrmCx
{
    partial class FrmCxYkKcxl
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
            this.txtSearch = new BraraRen.MyContral.TTextBoxEx();
            this.label1 = new Label();
            this.dgvStock = new BraraRen.MyContral.MyDataGridView();
            this.mydatetime = new valvalio.MyContral.Mydatetime02();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });
            this.toolStripButton1.Text = "帮助";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton6.Text = "toolStripButton6";
            this.dgvStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.txtSearch);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.mydatetime.SetBounds(8, 4, 110, 23);
            this.panel1.Controls.Add(this.mydatetime);
            this.label2.SetBounds(124, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.btnQuery.SetBounds(8, 4, 80, 23);
            this.btnQuery.Text = "关闭";
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 36;
            this.Text = "药库库存查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvStock);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.dgvStock.CellDoubleClick += dgvStock_CellDoubleClick;
            this.btnQuery.Click += btnClose_Click;
            this.toolStripButton1.Click += btnHelp_Click;
        }
    }
}
