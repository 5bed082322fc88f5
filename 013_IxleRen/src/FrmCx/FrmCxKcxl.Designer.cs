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
    partial class FrmCxKcxl
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
            this.txtSearch = new BraraRen.MyContral.TTextBoxEx();
            this.label1 = new Label();
            this.mydatetime = new valvalio.MyContral.Mydatetime02();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.label2 = new Label();
            this.flexGrid = new TorbeTro.MyControl.MyC1FlexGrid();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label3 = new Label();
            this.label4 = new Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox3 = new TorbeTro.MyControl.MyComboBox();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });
            this.toolStripButton1.Text = "帮助";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton6.Text = "toolStripButton6";
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.txtSearch);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.mydatetime.SetBounds(190, 4, 110, 23);
            this.myPanel1.Controls.Add(this.mydatetime);
            this.label2.SetBounds(306, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.label3.SetBounds(372, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.label4.SetBounds(438, 4, 60, 23);
            this.label4.Text = "label4";
            this.myPanel1.Controls.Add(this.label4);
            this.comboBox1.SetBounds(504, 4, 110, 23);
            this.myPanel1.Controls.Add(this.comboBox1);
            this.comboBox2.SetBounds(620, 4, 110, 23);
            this.myPanel1.Controls.Add(this.comboBox2);
            this.comboBox3.SetBounds(736, 4, 110, 23);
            this.myPanel1.Controls.Add(this.comboBox3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.btnQuery.SetBounds(8, 4, 80, 23);
            this.btnQuery.Text = "关闭";
            this.myPanel2.Controls.Add(this.btnQuery);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.Text = "库存余额查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.btnQuery.Click += btnClose_Click;
            this.toolStripButton1.Click += btnHelp_Click;
        }
    }
}
