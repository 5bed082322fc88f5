using BraraRen.MyContral;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using System;
using System.Data;
using TorbeTro.SelteVia;
using ZenriRix.Cls;
using Configuration.Models;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class FrmYzqd
    {
        private void O0O11101OO1O0Ol01lO()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new MyPanel();
            this.rowMergeView1 = new RowMergeView();
            this.panel2 = new MyPanel();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.panel3 = new MyPanel();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.tabControl1 = new MyTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.rowMergeView2 = new RowMergeView();
            this.rowMergeView3 = new RowMergeView();
            this.rowMergeView4 = new RowMergeView();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel4 = new MyPanel();
            this.radioButton6 = new RadioButton();
            this.radioButton7 = new RadioButton();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button1.Text = "查询";
            this.button1.Location = new Point(6, 6);
            this.button1.Width = 75;
            this.panel1.Controls.Add(this.button1);
            this.button2.Text = "帮助";
            this.button2.Location = new Point(87, 6);
            this.button2.Width = 75;
            this.panel1.Controls.Add(this.button2);
            this.button3.Text = "关闭";
            this.button3.Location = new Point(168, 6);
            this.button3.Width = 75;
            this.panel1.Controls.Add(this.button3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 36;
            this.tabPage1.Text = "长期医嘱";
            this.rowMergeView1.Dock = DockStyle.Fill;
            this.rowMergeView1.ReadOnly = true;
            this.tabPage1.Controls.Add(this.rowMergeView1);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.rowMergeView1.CellClick += this.Grid_CellClick;
            this.rowMergeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.tabPage2.Text = "临时医嘱";
            this.rowMergeView2.Dock = DockStyle.Fill;
            this.rowMergeView2.ReadOnly = true;
            this.tabPage2.Controls.Add(this.rowMergeView2);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.rowMergeView2.CellClick += this.Grid_CellClick;
            this.rowMergeView2.ContextMenuStrip = this.contextMenuStrip1;
            this.tabPage3.Text = "已停医嘱";
            this.rowMergeView3.Dock = DockStyle.Fill;
            this.rowMergeView3.ReadOnly = true;
            this.tabPage3.Controls.Add(this.rowMergeView3);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.rowMergeView3.CellClick += this.Grid_CellClick;
            this.rowMergeView3.ContextMenuStrip = this.contextMenuStrip1;
            this.tabPage4.Text = "全部医嘱";
            this.rowMergeView4.Dock = DockStyle.Fill;
            this.rowMergeView4.ReadOnly = true;
            this.tabPage4.Controls.Add(this.rowMergeView4);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.rowMergeView4.CellClick += this.Grid_CellClick;
            this.rowMergeView4.ContextMenuStrip = this.contextMenuStrip1;
            this.tabControl1.Dock = DockStyle.Fill;
            this.Controls.Add(this.tabControl1);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1 });
            this.toolStripMenuItem1.Click += this.MenuItem_Click;
            this.Controls.Add(this.panel1);
            this.button1.Click += (s, e) => this.LoadData();
            this.button2.Click += this.Help_Click;
            this.button3.Click += this.Close_Click;
            this.Load += (s, e) => this.LoadData();
            this.ClientSize = new Size(900, 600);
            this.Text = "医嘱清单";
        }
    }
}
