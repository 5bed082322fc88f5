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
    partial class Frm住院医嘱冲减查询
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
            this.btnQuery.Text = "查询";
            this.lblInput.Text = "txtInput";
            this.lblInput.Location = new Point(6, 10);
            this.txtInput.Location = new Point(106, 6);
            this.panelTop.Location = new Point(3, 36);
            this.panelTop.Size = new Size(874, 260);
            this.panelTop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnQuery.Location = new Point(6, 6);
            this.dateRange.Location = new Point(86, 6);
            this.grid.Location = new Point(3, 36);
            this.grid.Size = new Size(874, 260);
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelBottom.Location = new Point(3, 299);
            this.panelBottom.Size = new Size(874, 260);
            this.panelBottom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelMain.Location = new Point(3, 562);
            this.panelMain.Size = new Size(874, 260);
            this.panelMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.line.Location = new Point(6, 6);
            this.lblTitle.Text = "lblTitle";
            this.lblTitle.Location = new Point(116, 10);
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4 });
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.lblInput);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.toolStrip);
            this.panelTop.Controls.Add(this.grid);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.dateRange);
            this.panelMain.Controls.Add(this.line);
            this.panelMain.Controls.Add(this.lblTitle);
            this.ClientSize = new Size(900, 600);
            this.Text = "住院医嘱冲减查询";
        }
    }
}
