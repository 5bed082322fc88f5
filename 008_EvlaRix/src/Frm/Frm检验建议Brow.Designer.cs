using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using valvalio.MyClass;
using System.Drawing;

namespace EvlaRix.Frm
{
    partial class Frm检验建议Brow
    {
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.myButtonPelmenia1 = new MyButtonPelmenia();
            this.splitContainer2 = new SplitContainer();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.myC1FlexGrid2 = new MyC1FlexGrid();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.myTxF1 = new TextBox();
            this.myButtonPelmenia2 = new MyButtonPelmenia();
            this.groupBox2 = new GroupBox();
            this.panel2 = new Panel();
            this.myTabControl1 = new BraraRen.MyContral.MyTabControl();
            this.tabPage1 = new TabPage();
            this.textBox2 = new TextBox();
            this.toolStripButton1.Text = "新增";
            this.toolStripButton2.Text = "修改";
            this.toolStripDropDownButton1.Text = "设置";
            this.toolStripMenuItem1.Text = "刷新";
            this.toolStripMenuItem2.Text = "关闭";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripDropDownButton1 });
            this.toolStripButton3.Text = "删除";
            this.toolStripButton4.Text = "查找";
            this.toolStripButton5.Text = "关闭";
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.label2.Text = "查找";
            this.label2.Location = new Point(6, 10);
            this.myTxF1.Location = new Point(50, 6);
            this.myTxF1.Size = new Size(160, 23);
            this.myButtonPelmenia2.Text = "关闭";
            this.myButtonPelmenia2.Location = new Point(220, 5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.myTxF1);
            this.panel1.Controls.Add(this.myButtonPelmenia2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 34;
            this.groupBox1.Text = "检验类别";
            this.groupBox1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.AllowEditing = false;
            this.groupBox1.Controls.Add(this.myC1FlexGrid1);
            this.groupBox2.Text = "检验建议";
            this.groupBox2.Dock = DockStyle.Fill;
            this.myC1FlexGrid2.Dock = DockStyle.Fill;
            this.myC1FlexGrid2.AllowEditing = false;
            this.groupBox2.Controls.Add(this.myC1FlexGrid2);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += this.JyNew_Click;
            this.toolStripButton2.Click += this.JyEdit_Click;
            this.myC1FlexGrid2.DoubleClick += this.JyEdit_Click;
            this.toolStripButton3.Click += (s, e) => EvlaRix.Class.MyClass.DeleteCurrent(this._objBSourceJL_XMJY, this._objTbJL_XMJY);
            this.toolStripButton4.Click += this.T弹出1;
            this.toolStripMenuItem1.Click += (s, e) => this.LoadData();
            this.toolStripButton5.Click += this.ButtonClose_Click;
            this.toolStripMenuItem2.Click += this.ButtonClose_Click;
            this.myButtonPelmenia2.Click += this.ButtonClose_Click;
            this.myTxF1.TextChanged += (s, e) => this._objMyCommon.BsQuery(this.myTxF1.Text, new[] { "xmmc", "jynr" }, this._objBSourceJL_XMJY);
            this._objBSourceJBZS.ListChanged += this.T弹出;
            this._objBSourceJBZS.CurrentChanged += this.Oncellclick;
            this.ClientSize = new Size(900, 600);
            this.Text = "检验建议";
            this.Load += (s, e) => this.LoadData();
        }
    }
}
