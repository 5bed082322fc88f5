using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    partial class Frm医院日结查询
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.myDateTime101 = new TorbeTro.MyControl.MyDateTime10();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.myC1FlexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.myDataGridView1 = new TorbeTro.MyControl.MyDataGridView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator1, this.toolStripButton3 });
            this.toolStripButton1.Text = "查询";
            this.toolStripButton2.Text = "打印";
            this.toolStripButton3.Text = "关闭";
            this.label1.SetBounds(8, 8, 40, 23);
            this.label1.Text = "日期";
            this.myDateTime101.SetBounds(50, 4, 330, 28);
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.myDateTime101 });
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.toolStrip2.Items.Add(this.toolStripLabel1);
            this.toolStripLabel1.Text = "科室医生汇总";
            this.toolStrip3.Items.Add(this.toolStripLabel2);
            this.toolStripLabel2.Text = "药品汇总";
            this.toolStripLabel3.Text = "收款汇总（按付款方式）";
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Text = this.toolStripLabel3.Text;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.toolStrip2 });
            this.splitContainer2.Panel1.Controls.AddRange(new Control[] { this.myC1FlexGrid2, this.toolStrip3 });
            this.splitContainer2.Panel2.Controls.AddRange(new Control[] { this.myDataGridView1, this.label2 });
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.Text = "医院日结查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Load += QueryButton_Click;
            this.toolStripButton1.Click += QueryButton_Click;
            this.toolStripButton2.Click += PrintButton_Click;
            this.toolStripButton3.Click += MyButtonEx1_Click1;
            this._yysjzzBs.ListChanged += Source1_ListChanged;
            this._bindSource.ListChanged += Source2_ListChanged;
        }
    }
}
