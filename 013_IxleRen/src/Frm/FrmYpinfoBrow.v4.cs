/*
 * Drug catalogue browser. It queries yp_ypxxb by search text and category into _gridTable, which
 * is shown through _source. Add and edit go through YkStock.Edit with a factory, Editor, that
 * picks the edit form by category; every editor works on the same table and binding source. The
 * duplicate finders rebind _source to a filtered copy of _gridTable, and LoadData rebinds it to a
 * fresh query. The bulk pricing dialog edits _gridTable's rows directly and is followed by a
 * reload.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using valvalio.MyClass;
using valvalio.MyContral;

#endregion

namespace IxleRen.Frm
{
    public partial class FrmYpinfoBrow : DockContent
    {
        private DataTable _table;
        /// <summary>
        /// The code passed in at creation; it is handed on to FrmYpinfoAutoPj.
        /// </summary>
        private readonly string _code;
        private TTextBoxEx txtFind;
        private Label label1;
        private TorbeTro.MyControl.MyPanel panelTop;
        private Label label2;
        private PictureBox pictureBox1;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private ToolStrip toolStrip1;
        private ToolStripButton tsb1;
        private ToolStripButton tsb2;
        private ToolStripButton tsb3;
        private ToolStripButton tsb4;
        private ToolStripButton tsb5;
        private ToolStripButton tsb6;
        private ToolStripButton tsb7;
        private ToolStripDropDownButton tsdd1;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuItem6;
        private MyC1FlexGrid grid;
        private Panel panelGrid;
        private ToolStripButton tsb8;
        private ToolStripButton tsb9;
        private ToolStripButton tsb10;
        private Label label3;
        private MyComboBox cbo1;
        private Label label4;
        private MyComboBox cbo2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private readonly MyCommon _common = new MyCommon();
        /// <summary>
        /// The last queried table. Editors, bulk pricing and the duplicate search all work from it,
        /// even while _source shows a copy that holds only duplicates.
        /// </summary>
        private DataTable _gridTable = new DataTable();
        private readonly BindingSource _source = new BindingSource();
        /// <summary>
        /// The search text of the last query.
        /// </summary>
        private string _filter = "";
        /// <summary>
        /// The table name is concatenated into the SQL text, unlike the search values, which are
        /// passed as parameters.
        /// </summary>
        private string _tableName = "yp_ypxxb";
        private IContainer components = null;

        public FrmYpinfoBrow(string code)
        {
            _code = code;
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadData(null);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("1002");
        }

        private void menuByBatch_Click(object sender, EventArgs e)
        {
            FindDuplicates("药名+规格+小单位+批号");
        }

        private void menuByOrigin_Click(object sender, EventArgs e)
        {
            FindDuplicates("药名+规格+小单位+产地");
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }


        /// <summary>药品目录: the drugs whose code, name or pinyin hold the filter (null: the find box's text), of the category chosen.</summary>
        private void LoadData(string filter)
        {
            // Null means "use the find box"; a non-null argument takes its place.
            _filter = filter ?? txtFind.Text.Trim();
            // An empty category box or 全部 adds no category condition. @lb is still passed in that
            // case but is not used.
            string lb = cbo1.Text == "" || cbo1.Text == "全部" ? "" : cbo1.Text;
            _gridTable = IxleRen.YkClass.YkStock.Query(_tableName, "select * from " + _tableName + " where (ypbm like @t or ypmc like @t or pym like @t)" + (lb == "" ? "" : " and lb=@lb") + " order by id",
                IxleRen.YkClass.YkStock.P("@t", "%" + _filter + "%"), IxleRen.YkClass.YkStock.P("@lb", lb));
            _source.DataSource = _gridTable;
        }

        /// <summary>The editor of the drug's category.</summary>
        private Form Editor(string lb, DataRow dr, string action)
        {
            // 卫生材料 and 器械 share one editor. Every other value, including 中成药 and an empty
            // category, goes to the 西药 editor, and an empty one is passed as 西药. The constructors
            // take their arguments in different orders.
            switch (lb)
            {
                case "中草药": return new FrmYpinfoEdit_中草药(action, _gridTable, dr, _source);
                case "卫生材料": case "器械": return new FrmYpinfoEdit_卫生材料(action, _gridTable, dr, _source);
                case "收费项目": return new FrmYpinfoEdit_收费项目(action, _gridTable, dr, _source, lb);
                default: return new FrmYpinfoEdit_西药(lb == "" ? "西药" : lb, _gridTable, dr, _source, action);
            }
        }

        /// <summary>新增: the type chosen in FrmAddsel, then its editor.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A table with no columns has never been queried. Loading it first gives the new row a
            // schema.
            if (_gridTable.Columns.Count == 0) LoadData(null);
            using (var sel = new FrmAddsel())
                if (sel.ShowDialog(this) != DialogResult.OK) return;
                else if (IxleRen.YkClass.YkStock.Edit(_gridTable, _source, true, dr => Editor(sel.lx, dr, "新增"))) _source.Position = _source.Count - 1;
        }

        /// <summary>修改: the current drug in the editor of its category.</summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // false marks an edit of the current row, and the editor is chosen by that row's own
            // lb.
            IxleRen.YkClass.YkStock.Edit(_gridTable, _source, false, dr => Editor(dr["lb"].ToString(), dr, "修改"));
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            IxleRen.YkClass.YkStock.Delete(_source);
        }

        /// <summary>自动批价: retail prices of the listed drugs from their purchase prices (FrmYpinfoAutoPj).</summary>
        private void btnAutoPj_Click(object sender, EventArgs e)
        {
            using (var f = new FrmYpinfoAutoPj(_code, _gridTable))
                if (f.ShowDialog(this) == DialogResult.OK) LoadData(null);
        }

        /// <summary>Rows sharing the key (药名+规格+小单位+批号|产地) with another row.</summary>
        private void FindDuplicates(string key)
        {
            // Maps each Chinese part of the key to a column name. A part that is not in the map
            // throws KeyNotFoundException.
            var map = new System.Collections.Generic.Dictionary<string, string> { { "药名", "ypmc" }, { "规格", "gg" }, { "小单位", "xdw" }, { "批号", "ph" }, { "产地", "cd" } };
            string[] cols = System.Array.ConvertAll(key.Split('+'), k => map[k]);
            string Key(DataRow r) => string.Join("\u0001", System.Array.ConvertAll(cols, c => r[c].ToString()));
            var groups = System.Linq.Enumerable.ToLookup(System.Linq.Enumerable.Cast<DataRow>(_gridTable.Rows), Key);
            DataTable dt = _gridTable.Clone();
            // Rows whose key occurs more than once are copied in their original order. Example: of
            // three rows where two share name, spec, unit and batch, the new table holds those
            // two.
            foreach (DataRow r in _gridTable.Rows) if (System.Linq.Enumerable.Count(groups[Key(r)]) > 1) dt.ImportRow(r);
            // Only the binding changes; _gridTable keeps all its rows.
            _source.DataSource = dt;
        }

        /// <summary>导出 the grid.</summary>
        private void ExportData()
        {
            using (var sfd = new SaveFileDialog { Filter = "Excel|*.xls" })
                if (sfd.ShowDialog() == DialogResult.OK) grid.SaveExcel(sfd.FileName);
        }
    }
}
