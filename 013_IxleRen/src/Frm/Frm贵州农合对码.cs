/*
 * Lists inpatient records whose name contains the typed text in a grid inside a dockable window.
 * The constructor keeps the two caller values, then builds the controls. Clicking the select
 * button runs the query. The query replaces _dt with the result and rebinds it through
 * _bindingSource to myDataGridView1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TorbeTro.SelteVia;
using TorbeTro;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace IxleRen.Frm
{
    /// <summary>
    /// 贵州农合对码
    /// </summary>
    public partial class Frm贵州农合对码 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        // 参数
        private readonly string _strSX;
        private string _strLSH;
        private string _str病人ID;
        private string _str首页ID;
        private string _str床号;
        private string _str医生;
        private string _str送药登记ID;

        private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private BraraRen.MyContral.MyDataGridView myDataGridView2;

        // 常用类
        private readonly MyCommon _bll = new MyCommon();

        // 绑定数据集
        private DataTable _dt = new DataTable();
        /// <summary>
        /// Readonly, so the grid keeps one binding source; each query swaps only its DataSource.
        /// </summary>
        private readonly BindingSource _bindingSource = new BindingSource();

        // 绑定数据集
        private DataTable _dt1 = new DataTable();
        /// <summary>
        /// A second table and binding-source pair, kept apart from the pair used by the inpatient
        /// query.
        /// </summary>
        private readonly BindingSource _bindingSource1 = new BindingSource();

        /// <summary>
        /// Empty until set elsewhere; code reading it must treat "" as not yet chosen.
        /// </summary>
        private string _strNHBS = "";

        private System.ComponentModel.IContainer components = null;

        public Frm贵州农合对码(string pSX, string pLSH)
        {
            // Both values come from the caller and are stored before InitializeComponent so
            // handlers can read them.
            _strSX = pSX;
            _strLSH = pLSH;
            InitializeComponent();
        }

        private void mbtnSelect_Click(object sender, EventArgs e)
        {
            // Lists inpatient records; the return adds nothing and only ends the handler early.
            Query医院住院信息浏览();
            return;
        }


        /// <summary>医院住院信息浏览: the hospital's inpatients (003's admissions) by name.</summary>
        private void Query医院住院信息浏览()
        {
            // The trimmed box text is wrapped in % wildcards and sent as a parameter, so " 张 "
            // becomes "%张%" and matches any name containing 张. An empty box gives "%%", which
            // matches every row with a non-null name. Rows come back ordered by admission number.
            // A null result becomes an empty table, so the grid binding never gets null.
            _dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select zy_zyh as 住院号, xx_xm as 姓名, xx_cwh as 床号, xx_rykb as 科室, zzys as 医生, xx_ylzh as 医疗证号, cf_fkfs as 付款方式 " +
                "from QueryBlfzxxZyFzxy where xx_xm like @xm order by zy_zyh", new[] { new System.Data.SqlClient.SqlParameter("@xm", "%" + tTextBoxEx1.Text.Trim() + "%") }) ?? new DataTable();
            // The new table must go to the binding source, because the old _dt object is replaced
            // and not refilled.
            _bindingSource.DataSource = _dt;
            myDataGridView1.DataSource = _bindingSource;
        }
    }
}
