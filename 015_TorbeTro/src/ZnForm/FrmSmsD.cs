using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace TorbeTro.ZnForm
{
    public partial class FrmSmsD : Form
    {
        DataTable DtTongXun;
        DataTable DtTable;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnDel;
        private ToolStripButton btnExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnClose;
        private SplitContainer splitContainer1;
        private MyC1FlexGrid my_Grd;
        private MyC1FlexGrid my_Grd2;
        private ToolStripButton btnRefresh;
        public string RunStr { get; set; }

        private readonly BindingSource responseBindingSource = new BindingSource();
        private readonly BindingSource selfreportBindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public FrmSmsD()
        {
            this.InitializeComponent();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Passes the click through to Fun_Excel, defined in another part of this class.
            this.Fun_Excel(sender, e);
        }

        /// <summary>Exports the list to Excel.</summary>
        private void Fun_Excel(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.MyC1GridClass.C1GridToExcel(my_Grd);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
