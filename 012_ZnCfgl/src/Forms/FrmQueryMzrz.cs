/*
 * Queries the outpatient log view for a date range, filtered by department, name and first or
 * return visit, and shows the rows in flexGrid1 through _binding. The department combo is filled
 * from the first query's results. RefreshTotal recounts visits into label1 after each query and
 * whenever the bound list changes.
 */
using Configuration.Models;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnCfgl.Forms
{
    public partial class FrmQueryMzrz : DockContent
    {
        DataTable _dt1;
        DataTable _dt2;
        DataTable _dt3;
        DataTable _dt4;
        /// <summary>
        /// Holds the WHERE text of the last query; it is built only from constant text, and every
        /// user value goes in as a parameter.
        /// </summary>
        string _strWhere;
        readonly string _strMode;
        DataTable _dt5;
        /// <summary>
        /// The view name; it is also set as the result table's TableName.
        /// </summary>
        private const string _strTableName = "query_mzrz";
        string[] _strFields;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private valvalio.MyContral.Mydatetime05 mydatetime1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripButton toolStripButton3;
        private Panel panel1;
        private Label label1;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label2;
        private TextBox textBox1;
        private Label label3;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;

        readonly Cfgl _cfgl = new Cfgl();
        readonly MyCommon _cl = new MyCommon();
        readonly BindingSource _binding = new BindingSource();
        private IContainer components = null;

        public FrmQueryMzrz(string mode)
        {
            _strMode = mode;
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void BtnUpdateKsys_Click(object sender, EventArgs e)
        {
            IxleRen.YkClass.ZnYkClass.UpdateKsys(_binding);
        }

        private void Binding_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshTotal();
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("300801");
        }

        /// <summary>The outpatient log (query_mzrz) of the range: the department, name and first/return visits chosen.</summary>
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            DateTime[] d = new ZnCfgl.FrmQuery.CfglQueryCls().GetQzrq(mydatetime1.RunQzrq);
            // An empty @ks matches every department. coalesce lets rows with a null name match an
            // empty search. AND binds tighter than OR, so non-复 rows are included when @c is 1 and
            // 复 rows when @f is 1. With both boxes cleared, no row matches. A null cfz counts as
            // not 复.
            _strWhere = "rq >= @d1 and rq < @d2 and (@ks = '' or ks = @ks) and coalesce(xm, '') like @xm and (coalesce(cfz, '') <> N'复' and @c = 1 or cfz = N'复' and @f = 1)";
            // The end date plus one day is the exclusive upper bound, so the whole end date is
            // included; a null result becomes an empty table.
            _dt1 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName + " where " + _strWhere + " order by rq",
                new[] { new System.Data.SqlClient.SqlParameter("@d1", d[0]), new System.Data.SqlClient.SqlParameter("@d2", d[1].AddDays(1)), new System.Data.SqlClient.SqlParameter("@ks", comboBox1.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@xm", "%" + textBox1.Text.Trim() + "%"), new System.Data.SqlClient.SqlParameter("@c", checkBox1.Checked ? 1 : 0), new System.Data.SqlClient.SqlParameter("@f", checkBox2.Checked ? 1 : 0) }) ?? new DataTable();
            _dt1.TableName = _strTableName;
            // Departments are collected only while the combo is empty, that is from the first
            // query. Each distinct non-empty ks is added in row order, and later queries add none.
            if (comboBox1.Items.Count == 0)
                foreach (DataRow dr in _dt1.Rows) if (dr["ks"].ToString().Length > 0 && !comboBox1.Items.Contains(dr["ks"].ToString())) comboBox1.Items.Add(dr["ks"].ToString());
            _binding.DataSource = _dt1;
            flexGrid1.DataSource = _binding;
            Cfgl.SetCaptions(flexGrid1, "rq:日期,cfh:处方号,xm:姓名,xb:性别,nl:年龄,zy:职业,dz:住址,dh:电话,cfz:初复诊,fbrq:发病日期,zd:诊断,ks:科室,ys:医生");
            RefreshTotal();
        }

        /// <summary>The number of visits listed, first visits among them.</summary>
        private void RefreshTotal()
        {
            // Before the first query the data source is not a DataTable, so the label is left
            // empty.
            DataTable dt = _binding.DataSource as DataTable;
            // All rows are counted, and separately those whose cfz is exactly 复; for example, 10
            // rows with 3 复 shows 合计：10 人次，其中复诊 3 人次.
            label1.Text = dt == null ? "" : string.Format("合计：{0} 人次，其中复诊 {1} 人次", dt.Rows.Count, dt.Select("cfz = '复'").Length);
        }
    }
}
