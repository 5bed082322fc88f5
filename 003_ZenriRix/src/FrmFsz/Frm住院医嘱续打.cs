/*
 * Shows a set of order rows for continued printing. The caller passes an empty table whose
 * TableName names the source table, a where condition, and a Hashtable of editable columns. Reload
 * refills that table from the condition and binds it to gridMain. Every column whose name is not a
 * key of the Hashtable is locked.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZenriRix.FrmFsz
{
    /// <summary>
    /// 医嘱单 - 住院医嘱续打
    /// </summary>
    public partial class Frm住院医嘱续打 : Form
    {
        private readonly DataTable _dtZy;
        private readonly string _where;
        private readonly Hashtable _editCol;
        private ToolStrip toolStrip1;
        private ToolStripButton tlbUpdate;
        private ToolStripButton tlbPrint;
        private MyC1FlexGrid gridMain;

        #region

        private readonly BindingSource bsSource = new BindingSource();

        #endregion

        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton tlbReload;
        private ToolStripButton tlbSet;
        private ToolStripButton tlbExit;

        private IContainer components = null;

        public Frm住院医嘱续打(DataTable dtZy, string where, Hashtable EditCol)
        {
            _dtZy = dtZy;
            _where = where;
            _editCol = EditCol;
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
            // Reload runs in the constructor, so the rows are loaded before the form is shown.
            this.Reload();
        }

        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();

        /// <summary>The orders of the caller's condition again; only the columns of editCol may be edited.</summary>
        private void Reload()
        {
            // With an empty condition, the caller's rows are shown as passed.
            if (!string.IsNullOrEmpty(_where))
            {
                // Clear then Merge replaces the rows but keeps the same table object, so the
                // caller's table holds the refilled rows.
                _dtZy.Clear();
                // The table name and the condition go into the SQL as given, so quotes must be
                // escaped by the caller, as FrmYzPrint does for zy_zyh.
                _dtZy.Merge(TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _dtZy.TableName + " where " + _where));
            }
            bsSource.DataSource = _dtZy;
            gridMain.DataSource = bsSource;
            // Fixed columns are skipped. A null editCol makes every column read-only.
            for (int c = gridMain.Cols.Fixed; c < gridMain.Cols.Count; c++)
                gridMain.Cols[c].AllowEditing = _editCol != null && _editCol.ContainsKey(gridMain.Cols[c].Name);
        }
    }
}
