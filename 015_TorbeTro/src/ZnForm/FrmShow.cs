/*
 * Dockable window that shows a DataTable in a MyC1FlexGrid and can export the grid to Excel. The
 * constructor keeps the table, its TableName and two field-name arrays. It sets the caption, using
 * 数据显示 when strText is null or empty. On load, ZnControl.MyC1FlexGridInit builds the grid from
 * them.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm

{
    public partial class FrmShow : DockContent

    {
        /// <summary>
        /// Only the setter is overridden, and sealed, so reading Text uses the base getter and
        /// subclasses cannot override it again.
        /// </summary>
        public sealed override string Text
        {
            set { base.Text = value; }
        }

        private readonly DataTable _tableName;
        private readonly string _strTable;
        private readonly string[] _strField;
        private readonly BindingSource _bs = new BindingSource();
        private readonly string[] _strFieldOld;
        private TextBox textBox1;
        private Label label1;
        private Button button1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private ToolStripButton toolStripButton3;
        private System.ComponentModel.IContainer components = null;

        public FrmShow(DataTable dt, string strText, string[] strField, string[] strFieldOld)

        {
            _tableName = dt;
            // Reading TableName here means a null dt throws at construction.
            _strTable = dt.TableName;
            _strField = strField;
            _strFieldOld = strFieldOld;
            InitializeComponent();
            Text = (!string.IsNullOrEmpty(strText)) ? strText : "数据显示";
        }

        private void ButOutExit_Click(object sender, EventArgs e)

        {
            Close();
        }

        private void FrmProductShow_Load(object sender, EventArgs e)

        {
            ZnControl.MyC1FlexGridInit(myC1FlexGrid1, 1, _tableName, _strTable, null, _strField, _strFieldOld);
        }

        private void ButToExcel_Click(object sender, EventArgs e)

        {
            MyC1GridClass.C1GridToExcel(myC1FlexGrid1);
        }
    }
}
