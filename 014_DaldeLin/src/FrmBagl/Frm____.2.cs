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

namespace DaldeLin.FrmBagl
{
    public partial class Frm病案借阅 : DockContent
    {
        /// <summary>
        /// Table that holds the lending log. All queries and edits on this screen go to it.
        /// </summary>
        private const string _strTable = "tb_bajyjlb";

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
        /// Starts empty so the grid binds to a valid table before the first query.
        /// </summary>
        private DataTable _dt= new DataTable();

        private readonly MyCommon _myCommon = new MyCommon();

        /// <summary>
        /// One binding source for the form's lifetime. Reloads replace only its DataSource.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public Frm病案借阅()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
