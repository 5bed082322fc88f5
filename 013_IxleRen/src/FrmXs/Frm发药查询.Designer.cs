using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    partial class Frm发药查询
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.btnSearch = new ToolStripButton();
            this.btnKsLoad = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.dpStartDate = new valvalio.MyContral.Mydatetime01();
            this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.撤药申请ToolStripMenuItem = new ToolStripMenuItem();
            this.撤药审核ToolStripMenuItem = new ToolStripMenuItem();
            this._dgvQuery = new TorbeTro.MyControl.MyC1FlexGrid();
            this.splitContainerq = new SplitContainer();
            this._dgvDetail = new TorbeTro.MyControl.MyC1FlexGrid();
            this.splitContainerw = new SplitContainer();
            this._dgvMx = new TorbeTro.MyControl.MyC1FlexGrid();
            this._textBoxXm = new BraraRen.MyContral.TTextBoxEx();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSearch, this.btnKsLoad, this.btnPrint });
            this.btnSearch.Text = "查询";
            this.btnKsLoad.Text = "明细";
            this.btnPrint.Text = "打印";
            this.label1.SetBounds(8, 8, 70, 23);
            this.label1.Text = "病人姓名";
            this._textBoxXm.SetBounds(80, 6, 120, 23);
            this.btnQuery.SetBounds(210, 5, 70, 25);
            this.btnQuery.Text = "查询";
            this.panel1.Controls.AddRange(new Control[] { this.label1, this._textBoxXm, this.btnQuery });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this._dgvQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerq.Orientation = Orientation.Horizontal;
            this.splitContainerq.Panel1.Controls.Add(this._dgvQuery);
            this.splitContainerq.Panel2.Controls.Add(this._dgvDetail);
            this.Text = "发药记录查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainerq);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Load += btnSearch_Click;
            this.btnQuery.MouseClick += btnQuery_MouseClick;
            this.btnSearch.Click += btnSearch_Click;
            this._dgvQuery.MouseDoubleClick += _dgvQuery_MouseDoubleClick;
            this.btnKsLoad.Click += btnKsLoad_Click;
            this.btnPrint.Click += btnPrint_Click;
        }
    }
}
