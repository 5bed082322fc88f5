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
            this.Controls.Add(this.gridMain);
            this.tlbReload.Text = "刷新";
            this.tlbReload.Click += (s, e) => this.Reload();
            this.tlbUpdate.Text = "保存";
            this.tlbUpdate.Click += (s, e) => this._myCommon.FunInsertUpdateAll(this._dtZy.TableName, "保存", this._dtZy);
            this.tlbPrint.Text = "打印";
            this.tlbPrint.Click += (s, e) => this.gridMain.PrintGrid(this.Text, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog);
            this.tlbSet.Text = "列设置";
            this.tlbExit.Text = "退出";
            this.tlbExit.Click += (s, e) => this.Close();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tlbReload, this.tlbUpdate, this.tlbPrint, this.tlbSet, this.tlbExit });
            this.Controls.Add(this.toolStrip1);
            this.ClientSize = new Size(800, 500);
            this.Text = "住院医嘱续打";
        }
    }
}
