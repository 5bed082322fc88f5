using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using MyC1FlexGrid = TorbeTro.MyControl.MyC1FlexGrid;
using MyCommon = valvalio.MyClass.MyCommon;
using MyPanel = TorbeTro.MyControl.MyPanel;
using Mydatetime05 = valvalio.MyContral.Mydatetime05;
using System.Drawing;

namespace ZenriRix.FrmQuery
{
    partial class Frm住院总账明细对比
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new MyPanel();
            this.btnQuery = new MyButtonPelmenia();
            this.btnExport = new MyButtonPelmenia();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem();
            this.menuSeparator = new ToolStripSeparator();
            this.menuItem2 = new ToolStripMenuItem();
            this.panelFilter = new MyPanel();
            this.dateRange = new Mydatetime05();
            this.panelOptions = new MyPanel();
            this.rbOption1 = new RadioButton();
            this.rbOption2 = new RadioButton();
            this.grid = new MyC1FlexGrid();
            this.btnPrint = new MyButtonPelmenia();
            this.btnClose = new MyButtonPelmenia();
            this.grid.Dock = DockStyle.Fill;
            this.dateRange.Location = new Point(6, 4);
            this.rbOption1.Text = "全部";
            this.rbOption1.Checked = true;
            this.rbOption1.Location = new Point(410, 8);
            this.rbOption1.AutoSize = true;
            this.rbOption2.Text = "不符";
            this.rbOption2.Location = new Point(470, 8);
            this.rbOption2.AutoSize = true;
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new Point(540, 4);
            this.btnPrint.Text = "打印";
            this.btnPrint.Location = new Point(620, 4);
            this.btnClose.Text = "关闭";
            this.btnClose.Location = new Point(700, 4);
            var top = new TorbeTro.MyControl.MyPanel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.AddRange(new Control[] { this.dateRange, this.rbOption1, this.rbOption2, this.btnQuery, this.btnPrint, this.btnClose });
            this.Controls.Add(this.grid);
            this.Controls.Add(top);
            this.btnQuery.Click += (s, e) => this.LoadData();
            this.btnPrint.Click += (s, e) => this.grid.PrintGrid(this.Text, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog);
            this.btnClose.Click += this.btnClose_Click;
            this.grid.AllowEditing = false;
            this.ClientSize = new Size(900, 600);
            this.Text = "住院总账明细对比";
        }
    }
}
