using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraraRen.MyContral;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using valvalio.MyClass;
using valvalio.MyContral;
using TorbeTro.SelteVia;
using ZenriRix.Cls;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class FrmYzzx
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel11 = new MyPanel();
            this.btExit = new MyButtonPelmenia();
            this.btPrint = new MyButtonPelmenia();
            this.btQuery = new MyButtonPelmenia();
            this.btPreView = new MyButtonPelmenia();
            this.btTime = new MyButtonPelmenia();
            this.btnEdit = new MyButtonPelmenia();
            this.panel6 = new MyPanel();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.panel4 = new MyPanel();
            this.panel5 = new MyPanel();
            this.rdbYbSj = new RadioButton();
            this.rdbZxSj = new RadioButton();
            this.rabCzSj = new RadioButton();
            this.rbkbYz = new RadioButton();
            this.rdbZxTs = new RadioButton();
            this.rbkqEnd = new RadioButton();
            this.rdbDayEnd = new RadioButton();
            this.gridMaster = new MyDataGridView();
            this.button1 = new MyButtonPelmenia();
            this.btnexit = new MyButtonPelmenia();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.rbdOther = new RadioButton();
            this.rdbZt = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.label2 = new Label();
            this.radioButton1.Text = "长期医嘱";
            this.radioButton1.Location = new Point(6, 6);
            this.radioButton1.Width = 80;
            this.panel11.Controls.Add(this.radioButton1);
            this.radioButton2.Text = "临时医嘱";
            this.radioButton2.Location = new Point(92, 6);
            this.radioButton2.Width = 80;
            this.panel11.Controls.Add(this.radioButton2);
            this.rbdOther.Text = "全部";
            this.rbdOther.Location = new Point(178, 6);
            this.rbdOther.Width = 60;
            this.panel11.Controls.Add(this.rbdOther);
            this.btQuery.Text = "查询";
            this.btQuery.Location = new Point(244, 6);
            this.btQuery.Width = 75;
            this.panel11.Controls.Add(this.btQuery);
            this.btExit.Text = "退出";
            this.btExit.Location = new Point(325, 6);
            this.btExit.Width = 75;
            this.panel11.Controls.Add(this.btExit);
            this.btPreView.Text = "预览";
            this.btPreView.Location = new Point(406, 6);
            this.btPreView.Width = 75;
            this.panel11.Controls.Add(this.btPreView);
            this.btPrint.Text = "打印";
            this.btPrint.Location = new Point(487, 6);
            this.btPrint.Width = 75;
            this.panel11.Controls.Add(this.btPrint);
            this.btPreView.Click += (s, e) => this.PrintSheet(true);
            this.btPrint.Click += (s, e) => this.PrintSheet(false);
            this.panel11.Dock = DockStyle.Top;
            this.panel11.Height = 36;
            this.gridMaster.Dock = DockStyle.Fill;
            this.Controls.Add(this.gridMaster);
            this.Controls.Add(this.panel11);
            this.rbdOther.Checked = true;
            this.btQuery.Click += this.Query_Click;
            this.btExit.Click += (s, e) => this.Close();
            this.gridMaster.ReadOnly = true;
            this.gridMaster.AllowUserToAddRows = false;
            this.Load += this.Query_Click;
            this.ClientSize = new Size(800, 500);
            this.Text = "医嘱执行表";
        }
    }
}
