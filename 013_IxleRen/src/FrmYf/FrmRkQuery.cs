/*
 * A docked window that searches query_yprkb by drug name. The OK button runs a parameterised LIKE
 * query through RunSqlCommon and binds the result to bsRkb. The filter text is wrapped in % on
 * both sides, so an empty box returns every row. There are two constructors; the second
 * lower-cases the type code and keeps a caller number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;

namespace IxleRen.FrmYf
{
    public partial class FrmRkQuery : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Points at this instance once either constructor has run.
        /// </summary>
        public FrmRkQuery Demendset = null;
        readonly string _strYplx;
        private System.Data.DataTable _rkdmxTable;
        private System.Data.DataTable _dverifyTable;
        readonly Configuration.Models.Cfgl cfgl = new Configuration.Models.Cfgl();
        private const string _strTableName = "query_yprkb";
        string _strTableNameW =String.Empty;
        private string _strFilter;
        /// <summary>
        /// Empty unless the two-argument constructor supplied a caller number.
        /// </summary>
        readonly string strCallFrmSokeBH = "";
        readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bsRkb = new BindingSource();
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private valvalio.MyContral.Mydatetime02 mydatetime021;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ComboBox comboBox1;
        private IContainer components = null;

        public FrmRkQuery(string strLx)
        {
            // This overload keeps the type code exactly as passed; the other one lower-cases it.
            _strYplx = strLx;
            this.Demendset = this;
            InitializeComponent();
        }

        public FrmRkQuery(string strLx, string strCallFrmBh)
        {
            strCallFrmSokeBH = strCallFrmBh;
            _strYplx = strLx.ToLower();
            this.Demendset = this;
            InitializeComponent();
        }
        /// <summary>
        /// A get-only auto-property, so it can be assigned only in a constructor.
        /// </summary>
        public DataTable DtYpxxb { get; }
        private void btnOk_Click(object sender, EventArgs e)
        {
            btnOk_Fun();
        }
        private void btnOut_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>入库查询 by drug name.</summary>
        private void btnOk_Fun()
        {
            // A null result from GetDataTableSql is replaced by an empty table, so the binding
            // never receives null and the grid simply clears.
            _rkdmxTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName + " where ypmc like @v", new[] { new SqlParameter("@v", "%" + tTextBoxEx1.Text.Trim() + "%") }) ?? new DataTable();
            // Each search rebinds and replaces the previous rows.
            bsRkb.DataSource = _rkdmxTable;
        }
    }
}
