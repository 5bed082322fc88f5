/*
 * Browses one of three catalogues in a dockable grid, chosen by cboType. Index 2 reads yp_sfxm.
 * Any other index reads yp_ypxxb, and when that table has an lb column its rows are filtered to
 * 中草药 or 西药. LoadData builds dataTable, binds it through bindingSource to the grid and reapplies
 * the last search text. New and Edit open the editor matching the type on a row of dataTable. A
 * row is saved there through SaveRow, and an OK result reloads the grid here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace ZnJfgl.Frm
{
    /// <summary>
    /// 中西药品设置浏览窗口
    /// </summary>
    public partial class Frm02中西药品设置浏览 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable lookupTable;
        private BraraRen.MyContral.TTextBoxEx searchTextBox;
        private Label label1;
        private TorbeTro.MyControl.MyPanel topPanel;
        private Label label2;
        private PictureBox pictureBox;
        private TorbeTro.MyControl.MyButtonPelmenia searchButton;
        private ToolStrip toolStrip;
        private ToolStripButton btnNew;
        private ToolStripButton btnDelete;
        private ToolStripButton btnEdit;
        private ToolStripButton btnFind;
        private ToolStripButton btnPrint;
        private ToolStripButton toolStripButton1;
        private ToolStripButton btnDirectPrint;
        private ToolStripDropDownButton dropDownButton;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private TorbeTro.MyControl.MyC1FlexGrid grid;
        private Panel panel;
        private ToolStripButton btnFindBar;
        private ToolStripButton btnClose;
        private ToolStripButton btnRefresh;
        private Label label3;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label4;
        private TorbeTro.MyControl.MyComboBox cboType;
        private ToolStripSeparator separator2;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private DataTable dataTable = new DataTable();
        private readonly BindingSource bindingSource = new BindingSource();
        private string queryText = "";
        private string tableName = "yp_ypxxb";//药品信息表名
        private System.ComponentModel.IContainer components = null;
        public Frm02中西药品设置浏览()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>The catalogue of one type (0 西药, 1 中草药, 2 收费项目), as the clinic's navigation opens it.</summary>
        public Frm02中西药品设置浏览(int iType) : this()
        {
            // this() runs first, so LoadData has already run with cboType's earlier index by the
            // time the type is set here. An iType outside the list's range makes SelectedIndex
            // throw.
            cboType.SelectedIndex = iType;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("1002");
        }

        private void ReloadData_Handler(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>Drugs (西药/中草药) from yp_ypxxb, charge items (收费项目) from yp_sfxm.</summary>
        private void LoadData()
        {
            // An index of -1, when nothing is selected, also reads yp_ypxxb.
            tableName = cboType.SelectedIndex == 2 ? "yp_sfxm" : "yp_ypxxb";
            dataTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + tableName);
            // 西药 and 中草药 are the drugs of their kind (yp_ypxxb.lb; a drug of no kind is a Western drug)
            if (cboType.SelectedIndex < 2 && dataTable.Columns.Contains("lb"))
            {
                // For example, rows whose lb is '西药', null and '中草药' show the first two under
                // index 0 and only the third under index 1. An index of -1 also passes the < 2
                // test and gets the 西药 filter. AcceptChanges marks the copied rows as unchanged,
                // so only later edits count as changes to save.
                dataTable = new DataView(dataTable, cboType.SelectedIndex == 1 ? "lb='中草药'" : "isnull(lb,'西药')='西药'", "", DataViewRowState.CurrentRows).ToTable();
                dataTable.AcceptChanges();
            }
            // SaveRow and FunUpdate9999 work from this table. SaveRow takes its target table from
            // dt.TableName, so the name must match the table that was read.
            dataTable.TableName = tableName;
            bindingSource.DataSource = dataTable;
            grid.DataSource = bindingSource;
            // The search text is reapplied after each load, so a reload keeps the user's current
            // search.
            myCommon.BsQuery(queryText, Fields(), bindingSource);
        }

        private string[] Fields()
        {
            var list = new System.Collections.Generic.List<string>();
            // Only columns of type string are searched. A table with no string columns yields an
            // empty array.
            foreach (DataColumn dc in dataTable.Columns) if (dc.DataType == typeof(string)) list.Add(dc.ColumnName);
            return list.ToArray();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            queryText = searchTextBox.Text;
            myCommon.BsQuery(queryText, Fields(), bindingSource);
        }

        /// <summary>The editor of the current type on the row; it saves the row itself.</summary>
        private void OpenEditor(string mode, DataRow dr)
        {
            // Index 2 opens the charge item editor and index 1 the 中草药 editor. Any other index,
            // including 0 and -1, opens Frm02中西药品设置_西药.
            Form f = cboType.SelectedIndex == 2 ? new Frm02中西药品设置_收费项目(mode, dataTable, dr, bindingSource, cboType.Text)
                : cboType.SelectedIndex == 1 ? new Frm02中西药品设置_中草药(mode, dataTable, dr, bindingSource)
                : (Form)new Frm02中西药品设置_西药(mode, dataTable, dr, bindingSource, cboType.Text);
            using (f)
                if (f.ShowDialog(this) == DialogResult.OK) LoadData();
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            OpenEditor("新增", dataTable.NewRow());
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (bindingSource.Current is DataRowView drv) OpenEditor("修改", drv.Row);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!(bindingSource.Current is DataRowView drv) || !ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) return;
            drv.Row.Delete();
            // The deletion is written through FunUpdate9999 under the current tableName.
            myCommon.FunUpdate9999(tableName, dataTable);
        }

        /// <summary>Editor save: the form's boxes into the row (a new row joins the table), then the table is saved.</summary>
        internal static void SaveRow(Form f, DataRow dr, DataTable dt, string strLb = null)
        {
            var mc = new MyCommon();
            mc.FunControlToDataRow(dr, f);
            if (strLb != null) mc.FunColumnValue(dr, "lb", strLb);   // the drug's kind (yp_ypxxb.lb)
            // The editors pass either a NewRow from dataTable or an existing row. Only the
            // detached new row is added here, so an edit never duplicates a row. On failure
            // DialogResult stays unset and the editor remains open.
            if (dr.RowState == DataRowState.Detached) dt.Rows.Add(dr);
            if (mc.FunInsertUpdateAll(dt.TableName, "保存", dt)) f.DialogResult = DialogResult.OK;
        }
    }
}
