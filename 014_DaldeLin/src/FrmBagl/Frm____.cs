using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data;
using BraraRen.MyContral;
using System.Data.SqlClient;
using TorbeTro.MyControl;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using C1.Framework;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using WeifenLuo.WinFormsUI.Docking;
using valvalio;

namespace DaldeLin.FrmBagl
{
    public partial class Frm病案复印 : DockContent
    {
        /// <summary>
        /// Table that holds the copy log. Queries, edits and deletes on this screen all go to it.
        /// </summary>
        private const string _strTable = "tb_bafyjlb";

        private ToolStrip toolStrip1;

        private ToolStripButton btnAdd;

        private ToolStripButton btnEdit;

        private ToolStripButton btnDelete;

        private ToolStripButton btnClose;

        private TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid1;

        private ToolStripButton btnQuery;

        private ToolStripButton btnPrint;

        private Panel panel1;

        private Label label1;

        private TorbeTro.MyControl.MyDateTime10 dtpDate;

        private Panel panel2;

        private ToolStripDropDownButton btnExport;

        private ToolStripMenuItem menuItem1;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem menuItem2;

        /// <summary>
        /// Unlike the sister forms, this field is named without the leading underscore. The rest of
        /// the file refers to it as dt.
        /// </summary>
        private DataTable dt = new DataTable();

        /// <summary>
        /// Stays bound to the grid for the whole life of the form. Queries replace only its data.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();

        private readonly MyCommon _myCommon = new MyCommon();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Records come from the Query button.
        /// </summary>
        public Frm病案复印()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
