/*
 * A dockable viewer for the SY_LOG table. Fun_Search uses ZnGeneral.GetQzrq to build a condition
 * on the RQ column from the MyDateTime10 range. It then loads the matching rows into dtTable,
 * rebinds myBinding and lets GetC1FlexGrid lay out the grid again. The search and new buttons run
 * the same search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;

namespace TorbeTro.ZnForm
{
    public partial class FrmSylog : DockContent
    {
        private const string _strTable = "SY_LOG";
        private DataTable dtTable;
        /// <summary>
        /// Inside this class the name DateTime refers to this field, not to System.DateTime, so the
        /// system type must be written in full here.
        /// </summary>
        private MyDateTime10 DateTime;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.ToolStripButton btnClose;
        private MyC1FlexGrid my_Grd;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private readonly BindingSource myBinding = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public FrmSylog()
        {
            this.InitializeComponent();
        }

        /// <summary>The log entries of the chosen dates.</summary>
        private void Fun_Search()
        {
            dtTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, TorbeTro.SelteVia.ZnGeneral.GetQzrq(DateTime, "RQ", false), "RQ");
            // Each search replaces dtTable, so the grid only ever shows the latest result.
            myBinding.DataSource = dtTable;
            TorbeTro.SelteVia.MyC1GridClass.GetC1FlexGrid(my_Grd, myBinding, _strTable);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Fun_Search();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            this.Fun_Search();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
