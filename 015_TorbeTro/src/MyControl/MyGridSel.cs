/*
 * A drop-down picker: a grid bound to a caller's BindingSource that stays hidden until its owner
 * shows it. The constructor clears any filter and binds the grid. Confirming writes the chosen row
 * into a text box and into a caller's Hashtable, hides the picker and gives the focus back to the
 * text box. Closing only hides it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 网格选择控件
    /// </summary>
    public partial class MyGridSel : UserControl
    {
        private readonly int _width;
        private readonly int _height;
        private readonly BindingSource _bindingSource;
        private readonly string[] _colNames;
        private readonly TextBox _textBox;
        /// <summary>
        /// Table owned by the caller whose keys name columns; ConfirmSelect overwrites each
        /// matching key's value with the chosen row's field, so the caller reads the results from
        /// the same Hashtable.
        /// </summary>
        private readonly Hashtable _hsValues;
        /// <summary>
        /// Taken right after the filter is removed, so it is the full number of rows.
        /// </summary>
        private readonly int _rowCount;
        public MyDataGridView myDataGridView1;
        private MyPanel myPanel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 网格选择控件
        /// </summary>
        public MyGridSel(int width, int height, BindingSource bindingSource, string[] colNames, TextBox textBox, Hashtable hsValues)
        {
            _textBox = textBox;
            _hsValues = hsValues;
            _width = width;
            _height = height;
            _bindingSource = bindingSource;
            _colNames = colNames;
            InitializeComponent();

            // Clears any filter left from earlier use so that all rows are listed.
            _bindingSource.RemoveFilter();
            _rowCount = _bindingSource.Count;
            // Setting DataSource to null first makes the grid rebind even when the same source was
            // set before.
            myDataGridView1.DataSource = null;
            myDataGridView1.DataSource = _bindingSource;

            // Starts hidden; the owner shows it when needed.
            Visible = false;
            Width = _width;
            Height = _height;
            myDataGridView1.RowHeadersWidth = 35;
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            ConfirmSelect();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// 说明
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.JbMess("说明：↑、↓、Home、End键定位，回车键确认");
        }

        /// <summary>The chosen row: its first shown column into the text box, every key of the value table from the row.</summary>
        private void ConfirmSelect()
        {
            // Current is the row at the binding position; when the source is empty or its items
            // are not DataRowViews, v is null and nothing is written.
            System.Data.DataRowView v = _bindingSource.Current as System.Data.DataRowView;
            if (v == null) return;
            // Only the first name in _colNames feeds the text box; for example, {"BM","MC"} puts
            // the row's BM into it.
            if (_colNames != null && _colNames.Length > 0) _textBox.Text = v[_colNames[0]].ToString();
            if (_hsValues != null)
                foreach (object key in new ArrayList(_hsValues.Keys))
                    if (v.Row.Table.Columns.Contains(key.ToString())) _hsValues[key] = v[key.ToString()];
            Visible = false;
            _textBox.Focus();
        }
    }
}
