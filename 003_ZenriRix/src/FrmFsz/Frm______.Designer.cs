using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Frm住院医嘱续打
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.tlbUpdate = new ToolStripButton();
            this.tlbPrint = new ToolStripButton();
            this.gridMain = new MyC1FlexGrid();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.tlbReload = new ToolStripButton();
            this.tlbSet = new ToolStripButton();
            this.tlbExit = new ToolStripButton();
            this.gridMain.Dock = DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tlbUpdate, this.tlbPrint, this.toolStripSeparator13, this.tlbReload, this.tlbSet, this.tlbExit });
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.toolStrip1);
            this.ClientSize = new Size(900, 200);
            this.Text = "医嘱单 - 住院医嘱续打";
        }
    }
}
