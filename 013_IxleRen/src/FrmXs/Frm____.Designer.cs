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
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSearch, this.btnKsLoad, this.btnPrint, this.toolStripDropDownButton1 });
            this.btnSearch.Text = "查询";
            this.btnKsLoad.Text = "btnKsLoad";
            this.btnPrint.Text = "打印";
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.撤药申请ToolStripMenuItem, this.撤药审核ToolStripMenuItem });
            this.撤药申请ToolStripMenuItem.Text = "撤药申请ToolStripMenuItem";
            this.撤药审核ToolStripMenuItem.Text = "撤药审核ToolStripMenuItem";
            this.splitContainerq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerq.Panel2.Controls.Add(this.splitContainerw);
            this._dgvQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerq.Panel1.Controls.Add(this._dgvQuery);
            this._dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerw.Panel1.Controls.Add(this._dgvDetail);
            this._dgvMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerw.Panel2.Controls.Add(this._dgvMx);
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.dpStartDate.SetBounds(74, 4, 110, 23);
            this.panel1.Controls.Add(this.dpStartDate);
            this._textBoxXm.SetBounds(190, 4, 110, 23);
            this.panel1.Controls.Add(this._textBoxXm);
            this.btnQuery.SetBounds(306, 4, 80, 23);
            this.btnQuery.Text = "关闭";
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.Text = "Frm发药查询 的摘要说明";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainerq);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.btnQuery.MouseClick += btnQuery_MouseClick;
            this.btnSearch.Click += btnSearch_Click;
            this._dgvQuery.MouseDoubleClick += _dgvQuery_MouseDoubleClick;
            this.btnKsLoad.Click += btnKsLoad_Click;
            this.btnPrint.Click += btnPrint_Click;
            this.btnQuery.Click += mnuClose_Click;
        }
    }
}
