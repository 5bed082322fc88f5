using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using MyCommon = valvalio.MyClass.MyCommon;

namespace IxleRen.Frm
{
    partial class FrmWldwGhs
    {
        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new TorbeTro.MyControl.MyButtonPelmenia();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.flexGrid = new MyC1FlexGrid();
            this.dataGridView = new BraraRen.MyContral.MyDataGridView();
            this.panel = new TorbeTro.MyControl.MyPanel();
            this.label = new Label();
            this.textBox = new System.Windows.Forms.TextBox();
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7 });
            this.toolStripButton1.Text = "默认";
            this.toolStripButton2.Text = "关闭";
            this.toolStripButton3.Text = "帮助";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton7.Text = "toolStripButton7";
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Panel1.Controls.Add(this.flexGrid);
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Panel2.Controls.Add(this.dataGridView);
            this.label.SetBounds(8, 4, 60, 23);
            this.label.Text = "label";
            this.panel.Controls.Add(this.label);
            this.textBox.SetBounds(74, 4, 110, 23);
            this.panel.Controls.Add(this.textBox);
            this.btnExit.SetBounds(190, 4, 80, 23);
            this.btnExit.Text = "退出";
            this.panel.Controls.Add(this.btnExit);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Height = 36;
            this.Text = "往来单位供货商维护信息表";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolStrip);
            this.toolStripButton1.Click += BtnDefault_Click;
            this.toolStripButton2.Click += BtnClose_Click;
            this.toolStripButton3.Click += BtnHelp_Click;
        }
    }
}
