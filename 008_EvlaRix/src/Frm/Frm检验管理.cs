/*
 * Maintains lab inspection requests (JL_JLZB) and their detail lines (JL_JLMX) on one form.
 * Requests are read for the department picked in comboBox9, or all of them when it is blank, and
 * bind to grid1 through _bs; every detail line is loaded, and _bs1 narrows grid2 to the current
 * request by zbid. RowDisPlay copies the current request into panel6 and the two date pickers and
 * runs again on list changes, so _rowPb names the row on screen. Lab items in grid3 can be added
 * as detail lines, and Save_Click writes the boxes back and saves requests before details.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using TorbeTro.MyControl;
using EvlaRix.Class;

namespace EvlaRix.Frm
{
    /// <summary>
    /// 检验管理
    /// </summary>
    public partial class Frm检验管理 : DockContent
    {
        /// <summary>
        /// 数据表
        /// </summary>
        private const string _strJL_JLZB = "JL_JLZB";
        private const string _strJL_JLMX = "JL_JLMX";        

        /// <summary>
        /// 数据集
        /// </summary>
        private DataTable _dt项目网格;
        private DataTable _dt业务网格;

        private DataTable _dt部门网格;
        private DataTable _dt检验申请;
        private DataTable _dt项目;
        private DataTable _dt标本;

        private string _strBh;
        private DataTable _dt部门组;
        /// <summary>
        /// The request row currently shown in the boxes, or null when grid1 has none; Save_Click
        /// and AddItem_Click do nothing while it is null.
        /// </summary>
        private DataRow _rowPb = null;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel2;
        private TorbeTro.MyControl.MyC1FlexGrid grid1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown1;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private TorbeTro.MyControl.ButtonFrame buttonFrame2;
        private TorbeTro.MyControl.ButtonFrame buttonFrame3;
        private TorbeTro.MyControl.MyC1FlexGrid grid2;
        private System.Windows.Forms.Panel panel7;
        private TorbeTro.MyControl.MyC1FlexGrid grid3;
        private TorbeTro.MyControl.MyC1FlexGrid grid4;
        private TorbeTro.MyControl.ButtonFrame buttonFrame4;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private TorbeTro.MyControl.ButtonFrame buttonFrame5;
        private TorbeTro.MyControl.ButtonFrame buttonFrame6;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.ButtonFrame buttonFrame7;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel8;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyTextBox textBox9;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private System.Windows.Forms.Label label25;
        private TorbeTro.MyControl.MyTextBox textBox12;
        private System.Windows.Forms.Label label26;
      
        /// <summary>
        /// 申明变量，接收公用类
        /// </summary>
        private readonly MyCommon _mc = new MyCommon();
        /// <summary>
        /// _bs binds requests to grid1, _bs1 detail lines to grid2 and _bs2 lab items to grid3.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();
        private readonly BindingSource _bs1 = new BindingSource();
        private readonly BindingSource _bs2 = new BindingSource();
        private readonly BindingSource _bs3 = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数1
        /// </summary>
        public Frm检验管理()
        {
            InitializeComponent();
        }

        private void Frm检验管理_Load(object sender, EventArgs e)
        {
            // Lab items are read once per form load; a department change does not refresh them.
            _dt项目 = MyClass.GetTable("JL_XMMX", "");
            _bs2.DataSource = _dt项目;
            grid3.DataSource = _bs2;
            // The department list comes from values already stored in requests, so a department
            // shows up only after some request uses it.
            _dt部门组 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select distinct ks from " + _strJL_JLZB);
            foreach (DataRow dr in _dt部门组.Rows) comboBox9.Items.Add(dr["ks"].ToString());
            加载申请();
        }

        /// <summary>Requests of the chosen department (all when none is chosen) and their details.</summary>
        private void 加载申请()
        {
            // A blank department text means no filter; otherwise the text is passed as @ks.
            _dt检验申请 = comboBox9.Text.Length == 0 ? MyClass.GetTable(_strJL_JLZB, "")
                : MyClass.GetTable(_strJL_JLZB, "ks=@ks", new System.Data.SqlClient.SqlParameter("@ks", comboBox9.Text));
            // Detail lines are fetched for all requests; narrowing to one request happens in
            // RowDisPlay through the _bs1 filter, not in SQL.
            _dt项目网格 = MyClass.GetTable(_strJL_JLMX, "");
            _bs1.DataSource = _dt项目网格;
            grid2.DataSource = _bs1;
            _bs.DataSource = _dt检验申请;
            grid1.DataSource = _bs;
            RowDisPlay();
        }

        /// <summary>The current request in the boxes, its details in the grid.</summary>
        private void RowDisPlay()
        {
            _rowPb = _bs.Current is DataRowView drv ? drv.Row : null;
            if (_rowPb == null)
            {
                // The filter 1=0 matches no row, so grid2 is emptied when there is no current
                // request.
                _bs1.Filter = "1=0";
                return;
            }
            MyClass.RowToControl(panel6, _rowPb);
            // The date pickers are set by hand; a date column holding DBNull shows the current
            // time instead.
            dateTimePicker1.Value = _rowPb["sjrq"] is DateTime d1 ? d1 : DateTime.Now;
            dateTimePicker2.Value = _rowPb["bgrq"] is DateTime d2 ? d2 : DateTime.Now;
            // GetValueInt turns the id into a number for the filter text; a request with id 15
            // gives zbid=15.
            _bs1.Filter = "zbid=" + TorbeTro.SelteVia.ZnGeneral.GetValueInt(_rowPb["id"]);
        }

        /// <summary>A new request (numbered by the time) is saved at once so details can refer to it.</summary>
        private void New_Click(object sender, EventArgs e)
        {
            DataRow dr = _dt检验申请.NewRow();
            // The serial number is the current time as 14 digits down to the second, so two
            // requests created in the same second get the same number.
            dr["lsh"] = DateTime.Now.ToString("yyyyMMddHHmmss");
            dr["sjrq"] = DateTime.Now;
            dr["ks"] = comboBox9.Text;
            _dt检验申请.Rows.Add(dr);
            // The request is saved at once; on success the grid moves to the row whose id equals
            // the new row's id, making it current so detail lines can be added to it.
            if (MyClass.Save(_dt检验申请)) _bs.Position = _bs.Find("id", dr["id"]);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (_rowPb == null) return;
            // Reading the boxes changes _rowPb column by column; with events on, a change could
            // redisplay the row and put its old dates back into the pickers before lines below
            // read them.
            _bs.RaiseListChangedEvents = false; // RowDisPlay would refill the boxes midway
            MyClass.ControlToRow(panel6, _rowPb);
            _rowPb["sjrq"] = dateTimePicker1.Value;
            _rowPb["bgrq"] = dateTimePicker2.Value;
            _bs.RaiseListChangedEvents = true;
            // Detail lines are saved only when the request save succeeds.
            if (MyClass.Save(_dt检验申请)) MyClass.Save(_dt项目网格);
        }

        /// <summary>The picked lab item becomes a detail line of the current request.</summary>
        private void AddItem_Click(object sender, EventArgs e)
        {
            // Needs both a current request and a picked lab item in grid3.
            if (_rowPb == null || !(_bs2.Current is DataRowView xm)) return;
            DataRow dr = _dt项目网格.NewRow();
            // zbid links the line to the request; since it matches the _bs1 filter, the line
            // appears in grid2 straight away.
            dr["zbid"] = _rowPb["id"];
            // Only the xmmc, dw and ckz columns are copied from the item; the new line stays
            // unsaved until Save_Click.
            foreach (string c in new[] { "xmmc", "dw", "ckz" }) dr[c] = xm[c];
            _dt项目网格.Rows.Add(dr);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btn关闭_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 数据改变，行定位
        /// </summary>
        private void bs_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Adding, deleting or resetting rows redisplays the current request and refreshes
            // _rowPb.
            RowDisPlay();
        }

        /// <summary>
        /// 部门组改变事件，加载申请
        /// </summary>
        private void tsCob部门组_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloading replaces both request and detail tables with fresh copies from the
            // database, so unsaved edits in the old tables are dropped.
            加载申请();
        }

        /// <summary>
        /// 部门改变事件，加载申请
        /// </summary>
        private void tsCob部门_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same reload as a department group change, with the same loss of unsaved edits.
            加载申请();
        }
    }
}
