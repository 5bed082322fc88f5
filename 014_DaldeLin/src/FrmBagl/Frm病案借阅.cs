/*
 * Dockable list of the loans in tb_bajyjlb whose jyrq lies in the range of the date control. Add
 * opens Frm档案借阅Edit with no row and Edit opens it with the grid's selected row, both passing the
 * logged-in operator. When a save ends the dialog with OK, the query runs again. Delete, print and
 * export to Excel or to text act on the grid.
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
    public partial class Frm病案借阅 : DockContent
    {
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
        /// Replaced by each query; empty until the first one.
        /// </summary>
        private DataTable _dt= new DataTable();

        private readonly MyCommon _myCommon = new MyCommon();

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

        /// <summary>The loans (tb_bajyjlb) lent within the chosen days.</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The result replaces _dt, and the binding source is pointed at it, so the grid shows
            // only the latest query.
            _dt = DaldeLin.FrmBl.MyBlClass.GetByDate(_strTable, "jyrq", this.dtpDate);
            _bs.DataSource = _dt;
            DaldeLin.FrmBl.MyBlClass.ShowGrid(this.c1FlexGrid1, _bs, "bah:病案号,xm:姓名,jyr:借阅人,dw:单位,jyrq:借阅日期,yhrq:应还日期,ghbz:已归还,ghrq:归还日期,bz:备注,czy:操作员");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A null row tells the editor to create a new loan.
            this.Edit(null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = this.c1FlexGrid1.MySelRowEvent();
            if (dr != null) this.Edit(dr);
        }

        /// <summary>The editor on the row (null: a new one) for the operator; the list is read again after a save.</summary>
        private void Edit(DataRow dr)
        {
            using (Frm档案借阅Edit f = new Frm档案借阅Edit(dr, ZnPublicClass.StrCzy))
                if (f.ShowDialog(this) == DialogResult.OK) this.btnQuery_Click(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The selected row is removed only when MyDeleteBeforeTrue returns true.
            if (this.c1FlexGrid1.MyDeleteBeforeTrue(1)) this.c1FlexGrid1.MyDeleteDtRow();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(this.c1FlexGrid1, 1, this.Text);
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Exports the grid to Excel.
            MyC1GridClass.C1GridToExcel(this.c1FlexGrid1);
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // Exports the grid as text.
            DaldeLin.FrmBl.MyBlClass.GridToText(this.c1FlexGrid1);
        }
    }
}
