/*
 * A dialog that lists registrations from yy_ghb, lets the user filter them by name, and hands one
 * back with a new state. Refresh shows every row, and search narrows the list by the typed name.
 * The 待诊 and 挂单 buttons write that state to the chosen row in the database before closing with
 * DialogResult OK. The caller reads the row from RegistrationRowProperty, as Frm营销患者编辑 does when
 * it takes a patient from a registration.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using valvalio.MyClass;
using MyZn = TorbeTro.SelteVia.ZnGeneral;


namespace ZnCfgl.Forms
{
    /// <summary>
    /// 待挂号界面
    /// </summary>
    public partial class RegistrationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 对应选中行
        /// </summary>
        public DataRow RegistrationRowProperty { get; set; }

        /// <summary>
        /// The current row of this source is the registration that gh acts on.
        /// </summary>
        private readonly BindingSource bindingSource1 = new BindingSource();

        TorbeTro.MyControl.MyPanel myPanel2;
        System.Windows.Forms.ToolStrip toolStrip1;
        System.Windows.Forms.ToolStripButton btnWaiting;
        System.Windows.Forms.ToolStripButton btnCancel;
        private TorbeTro.MyControl.MyC1FlexGrid gridMain;
        System.Windows.Forms.ToolStripButton btnRefresh;

        System.Windows.Forms.RadioButton rdbBrMt;
        System.Windows.Forms.Panel panel13;
        TorbeTro.MyControl.MyPanel myPanel1;
        System.Windows.Forms.RadioButton radioButtonName;
        TorbeTro.MyControl.MyButtonPelmenia myButton3;

        System.Windows.Forms.TextBox txtBrName;
        System.Windows.Forms.Label label180;
        System.Windows.Forms.Label label1;

        System.Windows.Forms.ToolStripDropDownButton tsddbtn更多;
        System.Windows.Forms.ToolStripMenuItem tsmiWaiting;
        System.Windows.Forms.ToolStripMenuItem tsmiRefresh;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        System.Windows.Forms.ToolStripMenuItem tsmiCancel;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        System.Windows.Forms.ToolStripButton btnSeeDayCount;
        System.Windows.Forms.ToolStripButton btnSeeDayInfo;
        System.Data.DataTable dt_yyghb;

        const string _strTableName = "yy_ghb";

        /// <summary>
        /// 处方主表名
        /// </summary>
        public string _strCfz { get; set; }

        private System.ComponentModel.IContainer components = null;

        public RegistrationForm()
        {
            // Only the controls are built here; the grid stays empty until a refresh or search,
            // and gh does nothing before then.
            InitializeComponent();
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData("");
        }

        void tsmiRefresh_Click(object sender, EventArgs e)
        {
            LoadData("");
        }

        void radioButtonName_CheckedChanged(object sender, EventArgs e)
        {
            txtBrName.Focus();
        }

        void btnFind_Click(object sender, EventArgs e)
        {
            Dgh();
        }

        void btn待诊_Click(object sender, EventArgs e)
        {
            gh("待诊");
        }
        void btn挂单_Click(object sender, EventArgs e)
        {
            gh("挂单");
        }
    
        /// <summary>Lists the registrations of yy_ghb, those whose name holds strName.</summary>
        void LoadData(string strName)
        {
            // The name is wrapped in %, so it matches anywhere in xm. An empty name lists every
            // row whose xm is not null, and any % or _ the user types acts as a wildcard.
            dt_yyghb = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName + " where xm like @xm order by id", new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@xm", "%" + strName + "%") });
            dt_yyghb.TableName = _strTableName;
            // Each load replaces the table behind the binding, so any earlier row selection is
            // lost.
            bindingSource1.DataSource = dt_yyghb;
            gridMain.DataSource = bindingSource1;
        }

        /// <summary>待挂号: searches by the name typed.</summary>
        void Dgh()
        {
            LoadData(txtBrName.Text.Trim());
        }

        /// <summary>Marks the chosen registration (待诊/挂单) and hands its row back.</summary>
        void gh(string strZt)
        {
            // With no current registration, the click is ignored and the dialog stays open.
            if (bindingSource1.Current == null) return;
            DataRow dr = ((DataRowView)bindingSource1.Current).Row;
            dr["zt"] = strZt;
            // The state is written to the database before the row is returned, so it stays written
            // even if the caller then drops the row.
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(dr);
            RegistrationRowProperty = dr;
            DialogResult = DialogResult.OK;
        }
}
}
