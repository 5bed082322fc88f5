/*
 * Live filter box for a MyC1FlexGrid. Each text change rebuilds the list of fields to search, then
 * hands the text, the fields and the grid's BindingSource to ZnGeneral.BsQueryAll. The combo box
 * chooses the field: index 0 searches every key of MyDictFiels, and index n searches its (n-1)th
 * key. With no dictionary, every column of the bound DataTable is searched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections;//词典

namespace TorbeTro.MyControl
{
    public partial class MyQuery : UserControl
    {
        #region 变量

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _strFilter;

        public string StrFilter
        {
            set { _strFilter = value; }
            get { return _strFilter; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MyC1FlexGrid _c1FlexGrid;

        private Dictionary<string, string> _dictFields;

        private string[] _strField = null;

        private Label label1;
        private ButtonLabel buttonLabel1;
        public TextBox TextQuery;
        public MyComboBox MyCombox;

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(null)]
        [Description("智能检索表格名C1FlexGrid")]
        public MyC1FlexGrid MyC1FlexGrid1
        {
            set { _c1FlexGrid = value; }
            get { return _c1FlexGrid; }
        }

        /// <summary>
        /// Keys are the column names searched; the values are not read in this class.
        /// </summary>
        public Dictionary<string, string> MyDictFiels { get; set; }

        [DefaultValue(70)]
        [Description("下拉框宽度")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int MyComboWidth { get; set; }

        private int _comboWidth = 70;

        private IContainer components = null;

        #endregion 变量


        #region 基本方法

        public MyQuery()
        {
            InitializeComponent();
        }

        private void TextQuery_Changed(object sender, EventArgs e)
        {
            DoQuery(sender, e);
        }

        /// <summary>Filters the grid's rows to those whose chosen field (全部: every field) contains the text.</summary>
        private void DoQuery(object sender, EventArgs e)
        {
            // If there is no grid, or its source is not a BindingSource over a DataTable, the
            // query ends silently.
            BindingSource bs = _c1FlexGrid == null ? null : _c1FlexGrid.DataSource as BindingSource;
            System.Data.DataTable dt = bs == null ? null : bs.DataSource as System.Data.DataTable;
            if (dt == null) return;
            // Index 0 of the combo stands for all fields, so the combo's items must follow the
            // dictionary's key order shifted by one: SelectedIndex 2 picks the second key.
            if (MyDictFiels != null && MyCombox.SelectedIndex > 0) _strField = new[] { MyDictFiels.Keys.ElementAt(MyCombox.SelectedIndex - 1) };
            else if (MyDictFiels != null) _strField = MyDictFiels.Keys.ToArray();
            else _strField = dt.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).ToArray();
            // Keeping the text here lets StrFilter report the last filter applied.
            _strFilter = TextQuery.Text;
            SelteVia.ZnGeneral.BsQueryAll(_strFilter, _strField, bs);
        }

        #endregion 基本方法
    }
}
