/*
 * Dockable browse window over the QUERY_WZ_KCTZ stock adjustments, driven by a WzBrowse that
 * supplies the table and re-runs its query. Adding opens FrmKctzEdit modally with the four
 * adjustment types and this form's header binding. The list is read again only when the editor
 * returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using Configuration.Models;
using BindingSource = System.Windows.Forms.BindingSource;

namespace ZnWzGl.Frm {
    /// <summary>
    /// 库存调整浏览窗体
    /// </summary>
    public partial class InventoryAdjustBrowseForm : DockContent {
        private const string _strTableName="QUERY_WZ_KCTZ";
        private DataTable _dt;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TextBox textBox1;
        private Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private SplitContainer splitContainer1;
        private Label label2;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private valvalio.MyContral.Mydatetime01 mydatetime1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton toolStripButton5;
        private readonly MyCommon _mycommon = new MyCommon();
        private readonly BindingSource _bs = new BindingSource();
        private readonly BindingSource _bsMx = new BindingSource();
        /// <summary>
        /// The order matters: FrmKctzEdit uses index 0, so a new adjustment starts as 报溢.
        /// </summary>
        private readonly string[] _strAdjTypes = new string[] { "报溢", "报损", "盘盈", "盘亏" };
        private IContainer components = null;
        /// <summary>Adjustments of the date range and the lines of the current one.</summary>
        private ZnWzGl.WzBrowse wzBrowse;

        public InventoryAdjustBrowseForm() {
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>A new adjustment of one of the four types; the list is read again once it is saved.</summary>
        private void BtnAdd_Click(object sender, EventArgs e) {
            // wzBrowse's current table is read on every click, so wzBrowse must already exist. The
            // editor makes its new row from this table's columns.
            _dt = wzBrowse.Table;
            // An empty category id is passed. The using block disposes the dialog after ShowDialog
            // returns, whatever the result.
            using (var frm = new FrmKctzEdit(_dt, _strAdjTypes, "", _bs))
                if (frm.ShowDialog() == DialogResult.OK) wzBrowse.Query();
        }
    }
}
