using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace IxleRen.FrmXs
{
    partial class FrmQtthgl
    {
        private void InitializeComponent()
        {
            this.panelMain = new TorbeTro.MyControl.MyPanel();
            this.splitContainerMain = new SplitContainer();
            this.toolStripMain = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.panelHeader = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.flexGrid = new MyC1FlexGrid();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.dateTimeRange = new valvalio.MyContral.Mydatetime01();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.splitContainer2 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripLabel2 = new ToolStripLabel();
            this.dataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.dataGridView2 = new BraraRen.MyContral.MyDataGridView();
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton2, this.toolStripButton1 });
            this.toolStripButton2.Text = "刷新";
            this.toolStripButton1.Text = "退出";
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Text = "退货单（单击一张查看其药品）";
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Text = "退货药品（单击一行查看其库存）";
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Text = "药库库存";
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.AddRange(new Control[] { this.dataGridView1, this.label1 });
            this.splitContainer2.Panel2.Controls.AddRange(new Control[] { this.dataGridView2, this.label2 });
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainerMain.Panel2.Controls.AddRange(new Control[] { this.flexGrid, this.label3 });
            this.Text = "退货";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.toolStripMain);
            this.Load += RefreshHandler;
            this.toolStripButton1.Click += ExitButton_Click;
            this.toolStripButton2.Click += RefreshHandler;
            this.dataGridView1.MouseDown += dataGridView1_Mouse;
            this.dataGridView2.MouseDown += dataGridView2_Mouse;
        }
    }
}
