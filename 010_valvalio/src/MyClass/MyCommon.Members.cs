using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace valvalio.MyClass
{
    public partial class MyCommon
    {
        /// <summary>bStartup: the file lies beside the program; else the path is taken as given.</summary>
        private static string IniFile(string strFile, bool bStartup)
        {
            return bStartup ? ZnGeneral.IniPath(strFile) : Path.GetFullPath(strFile);
        }

        public string IniRead(string strFile, string strKey)
        {
            return IniRead(strFile, strKey, true);
        }

        public string IniRead(string strFile, string strKey, bool bStartup)
        {
            return ZnGeneral.IniRead(IniFile(strFile, bStartup), strKey);
        }

        public void IniWrite(string strFile, string strKey, string strValue, bool bStartup)
        {
            ZnGeneral.IniWrite(IniFile(strFile, bStartup), strKey, strValue);
        }

        public void IniWrite(string strFile, string strKey, bool bValue, bool bStartup)
        {
            IniWrite(strFile, strKey, bValue ? "true" : "false", bStartup);
        }

        public static void ShowWarnig(string strMess)
        {
            MessageBox.Show(strMess, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DataTable DtCopy(DataTable dt)
        {
            return dt.Copy();
        }

        /// <summary>Filters the binding source to rows where any field contains (bLike) or starts with the text.</summary>
        public void BsQuery(string In_sSql, string[] In_arrs, BindingSource In_Bs, bool bLike)
        {
            string s = In_sSql.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            if (s.Length == 0)
            {
                In_Bs.RemoveFilter();
                return;
            }
            In_Bs.Filter = string.Join(" or ", Array.ConvertAll(In_arrs, f => string.Format("convert({0},'System.String') like '{1}{2}%'", f, bLike ? "%" : "", s)));
        }

        /// <summary>Reads delimited text into the table's columns; bClearTable empties its rows first.</summary>
        public void StringToDataTable(object sFile, DataTable iTable, bool bClearTable, Hashtable htNames)
        {
            if (bClearTable) iTable.Rows.Clear();
            MySql.StringToDataTable(sFile, ref iTable, false, htNames);
        }

        /// <summary>Sets the picker to the date text, shown in the format of iLen (10 date, 19 date and time).</summary>
        public void SetDateTimePicker(DateTimePicker In_dtp, string In_sDate, int iLen)
        {
            In_dtp.Format = DateTimePickerFormat.Custom;
            In_dtp.CustomFormat = MyFunction.GetDateFormat(iLen);
            DateTime d = ZnGeneral.GetValueDateTime(In_sDate);
            if (d > In_dtp.MinDate) In_dtp.Value = d;
        }

        /// <summary>Items of dictionary type iLb (CF_DICTMX) into the combo box.</summary>
        public void DictCommbox(int iLb, MyComboBox cb)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql("select mc from CF_DICTMX where lbid=@lb order by xh", new[] { new SqlParameter("@lb", iLb) });
            cb.Items.Clear();
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows) cb.Items.Add(dr["mc"].ToString());
        }

        /// <summary>Dictionary setup; afterwards the combo box (if any) gets the items of type iType anew.</summary>
        public void DictSet(int iType, MyComboBox cb)
        {
            using (var f = new valvalio.frm.FrmDictset()) f.ShowDialog();
            if (cb != null) DictCommbox(iType, cb);
        }

        /// <summary>Edits the text box's text in the word pad (strTitle its caption).</summary>
        public void BRedit(string strTitle, TextBox txt, Form parent)
        {
            using (var f = new valvalio.frm.FrmWordpad(strTitle, txt.Text, parent))
                if (f.ShowDialog(parent) == DialogResult.OK) txt.Text = f.RunText;
        }

        /// <summary>Each key a dictionary type, its value the combo box to fill.</summary>
        public void DictCommbox(Hashtable ht)
        {
            foreach (DictionaryEntry de in ht) DictCommbox(ZnGeneral.GetValueInt(de.Key), (MyComboBox)de.Value);
        }

        /// <summary>Byte length as the database counts it: a Chinese character takes two bytes.</summary>
        public int StrLength(string str)
        {
            int n = 0;
            foreach (char c in str) n += c > 127 ? 2 : 1;
            return n;
        }

        /// <summary>Days in hospital from admission to discharge; a stay within one day counts as one.</summary>
        public int GetCyTs(object dtIn, object dtOut)
        {
            int i = (ZnGeneral.GetValueDateTime(dtOut).Date - ZnGeneral.GetValueDateTime(dtIn).Date).Days;
            return i < 1 ? 1 : i;
        }

        /// <summary>Column strCol of the sy_set row named strItem (dt: sy_set rows already read, or null).</summary>
        public string GetSY_SET(DataTable dt, string strItem, string strCol)
        {
            if (dt == null) dt = RunSqlCommon.GetDataTableSql("select * from sy_set where itemname=@n", new[] { new SqlParameter("@n", strItem) });
            if (dt == null || !dt.Columns.Contains(strCol)) return "";
            foreach (DataRow dr in dt.Rows)
                if (dr["itemname"].ToString() == strItem) return dr[strCol].ToString();
            return "";
        }

        /// <summary>Loads the table's rows (strWhere: a where clause or "") for a combo box's list.</summary>
        public void ShowComboxSql(string strName, object objValue, string strTable, string strWhere, string strField, ref DataTable dt)
        {
            dt = RunSqlCommon.GetDataTableSql("select * from " + strTable + " " + strWhere) ?? dt;
        }

        public void ShowComboxSql(string strName, string strTable, ref DataTable dt)
        {
            ShowComboxSql(strName, null, strTable, "", strName, ref dt);
        }

        /// <summary>Adds a bound column: width 0 fills the rest; align 居左/居中/居右.</summary>
        public void GetColumns(DataGridView dgv, bool bReadOnly, string strField, string strTitle, int iWidth, string strAlign)
        {
            var col = new DataGridViewTextBoxColumn { Name = strField, DataPropertyName = strField, HeaderText = strTitle, ReadOnly = bReadOnly };
            if (iWidth == 0) col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            else col.Width = iWidth;
            col.DefaultCellStyle.Alignment = strAlign == "居中" ? DataGridViewContentAlignment.MiddleCenter : strAlign == "居右" ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            dgv.Columns.Add(col);
        }

        public void GetColumns(DataGridView dgv, bool bReadOnly, string strField, string strTitle, int iWidth)
        {
            GetColumns(dgv, bReadOnly, strField, strTitle, iWidth, "居左");
        }

        /// <summary>Settings file of a grid's column layout (key strName, number i): lines field,title,width,align.</summary>
        internal static string GridFile(string strName, int i)
        {
            return ZnGeneral.IniPath("GridSet" + Path.DirectorySeparatorChar + strName + i + ".txt");
        }

        /// <summary>Binds the grid and lays out its columns as saved (all bound columns when nothing is saved).</summary>
        public void GetGrid(DataGridView dgv, BindingSource bs, string strName, int i)
        {
            string strFile = GridFile(strName, i);
            dgv.AutoGenerateColumns = !File.Exists(strFile);
            dgv.Columns.Clear();
            dgv.DataSource = bs;
            if (dgv.AutoGenerateColumns) return;
            foreach (string line in File.ReadAllLines(strFile))
            {
                string[] s = line.Split(',');
                if (s.Length >= 4) GetColumns(dgv, false, s[0], s[1], ZnGeneral.GetValueInt(s[2]), s[3]);
            }
        }

        /// <summary>Saves the grid's visible columns in their shown order.</summary>
        public void GridSave(DataGridView dgv, string strName, int i)
        {
            var cols = new System.Collections.Generic.List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in dgv.Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            string strFile = GridFile(strName, i);
            Directory.CreateDirectory(Path.GetDirectoryName(strFile));
            File.WriteAllLines(strFile, cols.ConvertAll(c => string.Join(",", c.DataPropertyName.Length > 0 ? c.DataPropertyName : c.Name, c.HeaderText,
                c.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill ? "0" : c.Width.ToString(),
                c.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ? "居中" : c.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? "居右" : "居左")).ToArray());
        }

        /// <summary>The rows the grid shows (after its filter) as a table.</summary>
        public DataTable FilterToDt(MyC1FlexGrid grid)
        {
            DataTable dt = null;
            for (int r = grid.Rows.Fixed; r < grid.Rows.Count; r++)
                if (grid.Rows[r].Visible && grid.Rows[r].DataSource is DataRowView drv)
                {
                    if (dt == null) dt = drv.Row.Table.Clone();
                    dt.ImportRow(drv.Row);
                }
            return dt ?? new DataTable();
        }

        /// <summary>Edits the saved column layout strName/i.</summary>
        public void GridSet(string strName, int i)
        {
            using (var f = new valvalio.frm.GridEdit(strName, i)) f.ShowDialog();
        }

        /// <summary>The row of table strTable with the ID strId.</summary>
        public DataTable Queryids(string strTable, string strId)
        {
            return RunSqlCommon.GetDataTableSql("select * from " + strTable + " where id=@id", new[] { new SqlParameter("@id", strId) });
        }

        /// <summary>No current record.</summary>
        public void FunShowinfo1()
        {
            ZnGeneral.JbMess("请先查询出要操作的记录！");
        }

        /// <summary>Ends an operation: the wait cursor goes back to normal.</summary>
        public void FunShowinfo3()
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>Empties the control's text and that of the input controls inside it.</summary>
        public void FunFormValueclear(Control ctl)
        {
            if (ctl is TextBoxBase || ctl is ComboBox) ctl.Text = "";
            foreach (Control c in ctl.Controls) FunFormValueclear(c);
        }

        public void FunFormValueclear(ToolStripItem tsi)
        {
            tsi.Text = "";
        }

        /// <summary>The clicked node of the form's tree is passed on to the item (Tag: the node's key, Text for an input box).</summary>
        public void FunTreeNodeClickForm(ToolStripItem tsi)
        {
            Control f = tsi.Owner == null ? null : tsi.Owner.FindForm();
            TreeView tv = f == null ? null : FindTree(f);
            if (tv == null || tv.SelectedNode == null) return;
            tsi.Tag = tv.SelectedNode.Tag ?? tv.SelectedNode.Name;
            if (tsi is ToolStripTextBox) tsi.Text = tv.SelectedNode.Tag == null ? tv.SelectedNode.Text : tv.SelectedNode.Tag.ToString();
        }

        private static TreeView FindTree(Control ctl)
        {
            foreach (Control c in ctl.Controls)
            {
                TreeView tv = c as TreeView ?? FindTree(c);
                if (tv != null) return tv;
            }
            return null;
        }

        /// <summary>Column of an input control: its Tag, else its name.</summary>
        private static string ColumnOf(Control c, DataTable dt)
        {
            string s = c.Tag == null ? c.Name : c.Tag.ToString();
            return s.Length > 0 && dt.Columns.Contains(s) ? s : null;
        }

        /// <summary>Shows the row's values in the input controls named (or tagged) after its columns.</summary>
        public void FunDataRowToControl(Control ctl, DataRow dr)
        {
            foreach (Control c in ctl.Controls)
            {
                string col = ColumnOf(c, dr.Table);
                if (col != null && (c is TextBoxBase || c is ComboBox || c is Label)) c.Text = dr[col].ToString();
                else if (col != null && c is CheckBox) ((CheckBox)c).Checked = ZnGeneral.GetValueBool(dr[col]);
                else FunDataRowToControl(c, dr);
            }
        }

        /// <summary>Writes the input controls' values into the row's columns of the same name.</summary>
        public void FunControlToDataRow(DataRow dr, Control ctl)
        {
            foreach (Control c in ctl.Controls)
            {
                string col = ColumnOf(c, dr.Table);
                if (col != null && (c is TextBoxBase || c is ComboBox)) FunColumnValue(dr, col, c.Text);
                else if (col != null && c is CheckBox) FunColumnValue(dr, col, ((CheckBox)c).Checked);
                else FunControlToDataRow(dr, c);
            }
        }

        public void FunColumnValue(DataRow dr, string strCol, object objValue)
        {
            if (!dr.Table.Columns.Contains(strCol)) return;
            dr[strCol] = objValue == null || objValue.ToString().Length == 0 && dr.Table.Columns[strCol].DataType != typeof(string) ? DBNull.Value : objValue;
        }

        /// <summary>Saves the table's added, changed and deleted rows into strTable (strLx names the operation).</summary>
        public bool FunInsertUpdateAll(string strTable, string strLx, DataTable dt)
        {
            try
            {
                dt.TableName = strTable;
                foreach (DataRow dr in dt.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    if (dr.RowState == DataRowState.Added) RunSqlCommon.RunDataAdd(dr);
                    else if (dr.RowState == DataRowState.Modified) RunSqlCommon.RunDataEdit(dr);
                    else RunSqlCommon.RunDataDel(dr);
                }
                dt.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(strLx + "：" + ex.Message);
                return false;
            }
        }

        public bool FunUpdate9999(string strTable, DataTable dt)
        {
            return FunInsertUpdateAll(strTable, "删除", dt);
        }

        /// <summary>True when the text is the logged-in operator's password (sy_user).</summary>
        public bool CheckCzyPass(string strPass)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql("select id from sy_user where yhxm=@n and mm=@p", new[] { new SqlParameter("@n", ZnPublicClass.StrCzy), new SqlParameter("@p", strPass) });
            return dt != null && dt.Rows.Count > 0;
        }
    }
}
