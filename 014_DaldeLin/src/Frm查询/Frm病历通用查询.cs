/*
 * Two docked query panes over tb_blfzxx1 that both go through MyBlClass.QueryRecords, rebind their
 * grid to the new table and show a fixed column list. The first is configured by its constructor
 * with a column name, a caption and a '|'-separated list of values, and the chosen value must
 * equal that column unless 所有 is chosen. The second switches between unsealed and sealed records
 * and can seal the current one by updating xx_fcbz, the date and the operator, then querying
 * again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
namespace DaldeLin.Frm查询
{
    public partial class Frm病历通用查询:DockContent
    {
        const string strTable = "tb_blfzxx1";
        private DataTable _dataTable=new DataTable();

        readonly BindingSource _bindingSource=new BindingSource();//绑定
        readonly valvalio.MyClass.MyCommon _myCommon=new valvalio.MyClass.MyCommon();
        /// <summary>
        /// A column name put into the SQL text as is, so it must name a column of tb_blfzxx1.
        /// </summary>
        private readonly string _kind;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private Panel panel2;
        private Label label2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private TorbeTro.MyControl.MyDateTime10 myDateTime101;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private Label labelCommon1;
        private Label label3;
        private ToolStripButton toolStripButton4;
        private System.ComponentModel.IContainer components = null;

        public Frm病历通用查询(string Disname,string Common1Label,string Kind,string Combo1)
        {
            _kind = Kind;
            InitializeComponent();
            Text = Disname;
            labelCommon1.Text=Common1Label;
            // e.g. "A|B" gives the entries A and B, followed by 所有.
            myComboBox1.Items.AddRange(Combo1.Split('|'));
            myComboBox1.Items.Add("所有");
            // The first entry is chosen at start.
            myComboBox1.Text = myComboBox1.GetItemText(myComboBox1.Items[0]);
        }

        private void ToolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Records (tb_blfzxx1) whose 住院号, 病案号 or name holds the query text, discharged within the days, whose
        /// column named by the menu's Kind holds the chosen entry of the list (所有: any).</summary>
        private void Query(object sender, EventArgs e)
        {
            // Choosing 所有 drops the column condition.
            bool all = myComboBox1.Text == "所有";
            // The condition starts with " and " because QueryRecords appends it right after its
            // date range; e.g. Kind xx_ks adds " and xx_ks=@lb", with @lb the chosen entry. The
            // @lb parameter is passed even when the condition is left out.
            _dataTable = DaldeLin.FrmBl.MyBlClass.QueryRecords(myTextBox1.Text, myDateTime101, all ? "" : " and " + _kind + "=@lb", new System.Data.SqlClient.SqlParameter("@lb", myComboBox1.Text));
            _bindingSource.DataSource = _dataTable;
            DaldeLin.FrmBl.MyBlClass.ShowGrid(myDataGridView1, _bindingSource, "xx_bah:病案号,xx_zyh:住院号,xx_xm:姓名,xx_xb:性别,xx_ks:科室,xx_ryrq:入院日期,xx_cyrq:出院日期");
        }

        private void ToolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("350605");
        }
    }

    /// <summary>
    /// 病历封存
    /// </summary>
    public partial class Frm病历封存查询:DockContent
    {
        /// <summary>
        /// The table named in the sealing update below.
        /// </summary>
        const string strTable = "tb_blfzxx1";
        private DataTable _dataTable=new DataTable();
        readonly BindingSource _bindingSource=new BindingSource();//绑定
        readonly valvalio.MyClass.MyCommon _myCommon=new valvalio.MyClass.MyCommon();
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private Panel panel2;
        private Label label2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private TorbeTro.MyControl.MyDateTime10 myDateTime101;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private ToolStripButton toolStripButton5;
        private System.ComponentModel.IContainer components = null;

        public Frm病历封存查询()
        {
            InitializeComponent();
        }

        private void ToolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Unsealed or sealed records (as chosen) whose 住院号, 病案号 or name holds the query text, discharged within the days.</summary>
        private void Query(object sender, EventArgs e)
        {
            // isnull counts rows with no flag as unsealed; the second radio button asks for flag
            // 1, otherwise 0.
            _dataTable = DaldeLin.FrmBl.MyBlClass.QueryRecords(myTextBox1.Text, myDateTime101, " and isnull(xx_fcbz,0)=@fc", new System.Data.SqlClient.SqlParameter("@fc", radioButton2.Checked ? 1 : 0));
            _bindingSource.DataSource = _dataTable;
            // Adds the sealing date and operator to the columns the first pane shows.
            DaldeLin.FrmBl.MyBlClass.ShowGrid(myDataGridView1, _bindingSource, "xx_bah:病案号,xx_zyh:住院号,xx_xm:姓名,xx_xb:性别,xx_ks:科室,xx_ryrq:入院日期,xx_cyrq:出院日期,xx_fcrq:封存日期,xx_fcr:封存人");
        }

        /// <summary>Seals the chosen record (operator and time); a sealed one stays as it is.</summary>
        private void Seal(object sender, EventArgs e)
        {
            if (!(_bindingSource.Current is DataRowView v))
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("请先选择要封存的病历！");
                return;
            }
            // An already sealed record is refused with a message, and nothing is written.
            if (TorbeTro.SelteVia.ZnGeneral.GetValueBool(v["xx_fcbz"]))
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("该病历已封存！");
                return;
            }
            // Nothing happens unless the user answers yes.
            if (!TorbeTro.SelteVia.ZnGeneral.JbMess("确定要封存" + v["xx_xm"] + "的病历吗？", "yesno")) return;
            // Updated by id: the flag becomes 1, and the current time and operator are recorded.
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "update " + strTable + " set xx_fcbz=1,xx_fcrq=@rq,xx_fcr=@czy where id=@id",
                new System.Data.SqlClient.SqlParameter("@rq", DateTime.Now), new System.Data.SqlClient.SqlParameter("@czy", TorbeTro.SelteVia.ZnPublicClass.StrCzy), new System.Data.SqlClient.SqlParameter("@id", v["id"]));
            // Queries again so the grid shows the new state; in the unsealed view the record drops
            // out.
            Query(null, null);
            TorbeTro.SelteVia.ZnGeneral.JbMess("病历已封存！");
        }

        private void ToolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("350604");
        }
    }
}
