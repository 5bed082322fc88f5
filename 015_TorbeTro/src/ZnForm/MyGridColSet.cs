/*
 * A dialog for editing a C1FlexGrid's columns (caption, width, visibility and order) and storing
 * them. Load builds an in-memory table with one line per grid column, or only for the columns
 * named in colNames. MoveRow swaps lines to reorder them. Save deletes this title's rows from the
 * settings table, inserts the lines with their position as XH, and applies each line back to the
 * live grid, moving its column into place. The settings table is named SY_SYSGRIDSE plus the
 * caller's suffix, and its rows are keyed by the title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm
{
    /// <summary>
    /// 网格列设置
    /// </summary>
    public partial class MyGridColSet : Form
    {
        private readonly string _strTitle;
        private DataTable _dtSet;
        private readonly TorbeTro.MyControl.MyC1FlexGrid _grid;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private readonly string _setTableName;
        private readonly string[] _colNames;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;

        #region ==============属性==============

        /// <summary>
        /// 网格列设置
        /// </summary>
        public MyGridColSet(string strTitle, TorbeTro.MyControl.MyC1FlexGrid grid, string tableSuffix)
        {
            _grid = grid;
            _strTitle = strTitle;
            // A suffix of "_A" gives SY_SYSGRIDSE_A; the name is put into the SQL text as it
            // stands, and every row written to it carries _strTitle as TABLENAME.
            _setTableName = "SY_SYSGRIDSE" + tableSuffix;
            InitializeComponent();
        }

        /// <summary>
        /// 网格列设置
        /// </summary>
        public MyGridColSet(string strTitle, TorbeTro.MyControl.MyC1FlexGrid grid, string tableSuffix, string[] colNames)
        {
            _grid = grid;
            _strTitle = strTitle;
            _setTableName = "SY_SYSGRIDSE" + tableSuffix;
            // When set, only these column names are listed; when null, every non-fixed column is
            // listed.
            _colNames = colNames;
            InitializeComponent();
        }

        #endregion

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.ToolStripButton toolStripButton4;

        /// <summary>
        /// 退出
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 帮助
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("0302");
        }

        /// <summary>One line per grid column: field, caption, width, shown, in the grid's order.</summary>
        private void MyGridColSet_Load(object sender, EventArgs e)
        {
            Text = "网格列设置 - " + _strTitle;
            _dtSet = new DataTable(_setTableName);
            // COLNAME and CAPTION are untyped, so they default to strings; WIDTH and VISIBLE are
            // typed so they hold an int and a bool.
            foreach (string c in new[] { "COLNAME", "CAPTION" }) _dtSet.Columns.Add(c);
            _dtSet.Columns.Add("WIDTH", typeof(int)); _dtSet.Columns.Add("VISIBLE", typeof(bool));
            // Starts after the fixed columns, so those are never listed, and the lines follow the
            // grid's current column order.
            for (int c = _grid.Cols.Fixed; c < _grid.Cols.Count; c++)
                if (_colNames == null || Array.IndexOf(_colNames, _grid.Cols[c].Name) >= 0)
                    _dtSet.Rows.Add(_grid.Cols[c].Name, _grid.Cols[c].Caption, _grid.Cols[c].Width, _grid.Cols[c].Visible);
            bindingSource1.DataSource = _dtSet;
            myC1FlexGrid1.DataSource = bindingSource1;
            myC1FlexGrid1.AllowEditing = true;
            // The field name is the key back to the grid column, so it is locked, while caption,
            // width and visibility stay editable.
            myC1FlexGrid1.Cols["COLNAME"].AllowEditing = false;
        }

        /// <summary>Up/down move the selected line; the order is the order of the columns.</summary>
        private void MoveRow(int d)
        {
            int i = bindingSource1.Position, j = i + d;
            // With no current position, or a move past the first or last line, nothing happens.
            if (i < 0 || j < 0 || j >= _dtSet.Rows.Count) return;
            // The rows' values are swapped rather than the rows themselves, so the DataRow objects
            // stay in place and only their contents trade.
            object[] a = _dtSet.Rows[i].ItemArray;
            _dtSet.Rows[i].ItemArray = _dtSet.Rows[j].ItemArray;
            _dtSet.Rows[j].ItemArray = a;
            // The selection follows the moved line.
            bindingSource1.Position = j;
        }

        /// <summary>Saves the lines into SY_SYSGRIDSE (by table name) and applies them to the grid.</summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Commits any edit still open in the grid, so its value is in _dtSet before saving.
            myC1FlexGrid1.FinishEditing();
            // All stored rows for this title are deleted and then inserted again, so the stored
            // set matches the current lines.
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql(string.Format("delete from {0} where TABLENAME=@t", _setTableName), new System.Data.SqlClient.SqlParameter("@t", _strTitle));
            int xh = 0;
            foreach (DataRow dr in _dtSet.Rows)
            {
                // XH records the line order starting from 0, and VISIBLE is stored as 1 or 0.
                TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql(string.Format("insert into {0}(TABLENAME,COLNAME,CAPTION,WIDTH,VISIBLE,XH) values(@t,@c,@m,@w,@v,@x)", _setTableName),
                    new System.Data.SqlClient.SqlParameter("@t", _strTitle), new System.Data.SqlClient.SqlParameter("@c", dr["COLNAME"]), new System.Data.SqlClient.SqlParameter("@m", dr["CAPTION"]),
                    new System.Data.SqlClient.SqlParameter("@w", dr["WIDTH"]), new System.Data.SqlClient.SqlParameter("@v", ZnGeneral.GetValueBool(dr["VISIBLE"]) ? 1 : 0), new System.Data.SqlClient.SqlParameter("@x", xh++));
                // A line whose field no longer exists in the grid is still saved but is not
                // applied.
                int c = _grid.Cols.IndexOf(dr["COLNAME"].ToString());
                if (c < 0) continue;
                _grid.Cols[c].Caption = dr["CAPTION"].ToString(); _grid.Cols[c].Width = ZnGeneral.GetValueInt(dr["WIDTH"]); _grid.Cols[c].Visible = ZnGeneral.GetValueBool(dr["VISIBLE"]);
                // xh has already been incremented, so xh - 1 is this line's index; the third line
                // (index 2) is moved to Fixed + 2.
                _grid.Cols.Move(c, _grid.Cols.Fixed + xh - 1);
            }
            // A value of 0 leaves the grid's default row height unchanged.
            if (numericUpDown1.Value > 0) _grid.Rows.DefaultSize = (int)numericUpDown1.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
