/*
 * A dockable window that searches the patient records in tb_blfzxx1 by 病案号, 住院号 or name and
 * changes a record's cabinet number. The query adds a computed xz column set to 0 as a select
 * mark, which the select-all and clear-all buttons set on every row of _dt. Editing opens Frm修改上柜号
 * on the grid's selected row; that dialog writes the database and updates the row in place.
 * Pressing Enter in the query box runs the query.
 */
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
    public partial class Frm病案上柜号管理 : DockContent
    {
        private const string _strTable = "tb_blfzxx1";

        private TorbeTro.MyControl.MyTextBox txtQuery;

        private Label label1;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Panel panel1;

        private ToolStrip toolStrip1;

        private Panel panel2;

        private Label label2;

        private ToolStripButton btnQuery;

        private ToolStripButton btnEdit;

        private ToolStripButton btnSelectAll;

        private ToolStripButton btnClose;

        private TorbeTro.MyControl.MyDateTime10 dtpDate;

        private TorbeTro.MyControl.ButtonFrame buttonFrame1;

        private Label label3;

        private ToolStripButton btnExport;

        private TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid1;

        private ToolStripButton btnUnselectAll;

        private ToolStripButton btnPrint;

        /// <summary>
        /// Starts empty, so selecting or clearing all before the first query changes nothing.
        /// </summary>
        private DataTable _dt = new DataTable();

        private readonly BindingSource _bs = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        private readonly MyCommon _myCommon = new MyCommon();

        public Frm病案上柜号管理()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The query box's KeyEnter event runs the same query as the toolbar button.
        /// </summary>
        private void txtQuery_KeyEnter(object sender, EventArgs e)
        {
            this.btnQuery_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>Discharged patients whose 病案号, 住院号 or name holds the query text, with a select mark.</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // One parameter serves all three conditions. An empty box gives "%%", which matches
            // every row where at least one of the three columns is not null. xz exists only in the
            // result, not in the table.
            _dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select 0 as xz,* from " + _strTable + " where xx_bah like @q or xx_zyh like @q or xx_xm like @q order by xx_bah",
                new[] { new SqlParameter("@q", "%" + this.txtQuery.Text.Trim() + "%") });
            // Gives the result table the name of the stored table.
            _dt.TableName = _strTable;
            _bs.DataSource = _dt;
            DaldeLin.FrmBl.MyBlClass.ShowGrid(this.c1FlexGrid1, _bs, "xz:选择,xx_bah:病案号,xx_zyh:住院号,xx_xm:姓名,xx_ks:科室,xx_ryrq:入院日期,xx_cyrq:出院日期,xx_sgh:上柜号");
        }

        /// <summary>The chosen record's cabinet number in the editor.</summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = this.c1FlexGrid1.MySelRowEvent();
            if (dr == null)
            {
                ZnGeneral.JbMess("请先选择病案！");
                return;
            }
            // No query follows; the dialog updates the bound row itself.
            using (Frm修改上柜号 f = new Frm修改上柜号(dr)) f.ShowDialog(this);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(this.c1FlexGrid1, 1, this.Text);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridToExcel(this.c1FlexGrid1);
        }

        private void SelectAll(bool b)
        {
            // Sets the mark on every row of _dt: true gives 1, false gives 0. The change lives
            // only in memory, because xz is not a stored column.
            foreach (DataRow dr in _dt.Rows) dr["xz"] = b ? 1 : 0;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            this.SelectAll(true);
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            this.SelectAll(false);
        }
    }
}
