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
            this.btnQuery.Text = "查询";
            this.btnExport.Text = "导出";
            this.btnPrint.Text = "打印";
            this.btnClose.Text = "关闭";
            this.btnQuery.Location = new Point(6, 6);
            this.btnExport.Location = new Point(86, 6);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 36;
            this.dateRange.Location = new Point(6, 6);
            this.panelFilter.Dock = DockStyle.Top;
            this.panelFilter.Height = 36;
            this.panelOptions.Dock = DockStyle.Fill;
            this.rbOption1.Location = new Point(6, 6);
            this.rbOption2.Location = new Point(106, 6);
            this.btnPrint.Location = new Point(206, 6);
            this.btnClose.Location = new Point(286, 6);
            this.grid.Location = new Point(3, 36);
            this.grid.Size = new Size(874, 260);
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuSeparator, this.menuItem2 });
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.panelTop);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.btnExport);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelOptions.Controls.Add(this.grid);
            this.panelOptions.Controls.Add(this.rbOption1);
            this.panelOptions.Controls.Add(this.rbOption2);
            this.panelOptions.Controls.Add(this.btnPrint);
            this.panelOptions.Controls.Add(this.btnClose);
            this.btnClose.Click += this.btnClose_Click;
            this.ClientSize = new Size(900, 600);
            this.Text = "住院总账明细对比";
        }
    }
}
