using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using MyC1FlexGrid = TorbeTro.MyControl.MyC1FlexGrid;
using MyCommon = valvalio.MyClass.MyCommon;
using MyLine = TorbeTro.MyControl.MyLine;
using Mydatetime05 = valvalio.MyContral.Mydatetime05;
using TTextBoxEx = BraraRen.MyContral.TTextBoxEx;
using System.Drawing;

namespace ZenriRix.FrmQuery
{
    partial class Frm住院退药查询
    {
        private void InitializeComponent()
        {
            this.lblInput = new Label();
            this.txtInput = new TTextBoxEx();
            this.panelTop = new Panel();
            this.btnQuery = new MyButtonPelmenia();
            this.dateRange = new Mydatetime05();
            this.grid = new MyC1FlexGrid();
            this.toolStrip = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.panelBottom = new Panel();
            this.panelMain = new Panel();
            this.line = new MyLine();
            this.lblTitle = new Label();
            this.grid.Dock = DockStyle.Fill;
            this.txtInput.Location = new Point(6, 6);
            this.dateRange.Location = new Point(120, 4);
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new Point(520, 4);
            var top = new TorbeTro.MyControl.MyPanel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.AddRange(new Control[] { this.txtInput, this.dateRange, this.btnQuery });
            this.Controls.Add(this.grid);
            this.Controls.Add(top);
            this.toolStripButton1.Text = "查询";
            this.toolStripButton1.Click += (s, e) => this.LoadData();
            this.toolStripButton2.Text = "打印";
            this.toolStripButton2.Click += (s, e) => this.grid.PrintGrid(this.Text, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog);
            this.toolStripButton4.Text = "关闭";
            this.toolStripButton4.Click += this.btnClose_Click;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton4 });
            this.Controls.Add(this.toolStrip);
            this.btnQuery.Click += (s, e) => this.LoadData();
            this.grid.AllowEditing = false;
            this.Load += (s, e) => { this.txtInput.Text = this._patientNo; this.LoadData(); };
            this.ClientSize = new Size(900, 600);
            this.Text = "住院退药查询";
        }
    }
}
