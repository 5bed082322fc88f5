/*
 * Edit form for the browse form's default category; the browse form sends 西药 and every other
 * category without its own editor, such as 中成药, here. The browse form passes in the category code,
 * its table, the row to edit, its BindingSource and the action (新增 or 修改). Form_Load hands the row
 * and the code to YkStock.ShowRow. btnSave_Click hands the row to YkStock.Save together with the
 * required columns. The table and source are the browse form's own objects, so rows changed
 * through them show in the browse grid. The manufacturer box can be filled from a pick list.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;
using valvalio.MyContral;

#endregion

namespace IxleRen.Frm
{
    public partial class FrmYpinfoEdit_西药 : Form
    {
        /// <summary>
        /// The row that YkStock.Edit gave to the browse form's Editor factory; Form_Load and
        /// btnSave_Click both work on it.
        /// </summary>
        private readonly DataRow _row;
        /// <summary>
        /// The browse form's _gridTable.
        /// </summary>
        private readonly DataTable _table;
        private ContextMenuStrip contextMenu1;
        private ContextMenuStrip contextMenu2;
        private ContextMenuStrip contextMenu3;
        private DataTable _dt1;
        private DataTable _dt2;
        /// <summary>
        /// 新增 or 修改, as passed by the browse form's Editor.
        /// </summary>
        private readonly string _action;
        private string _tempText;
        private DataTable _dt3;
        private TorbeTro.MyControl.MyTextNumBox num1;
        private Label label1;
        private Label label2;
        private MyTextBox txt1;
        private Label label3;
        private MyTextBox txt2;
        private Label label4;
        private MyTextBox txt3;
        private Label label5;
        private MyTextBox txt4;
        private Label label6;
        private MyTextBox txt5;
        private Label label7;
        private Label label8;
        private Label label9;
        private MyTextBox txt6;
        private Label label10;
        private Label label11;
        private MyTextBox txt7;
        private Label label12;
        private Label label13;
        private MyTextBox txt8;
        private Label label14;
        private Label label15;
        private Label label16;
        private MyComboBox cbo1;
        private Label label17;
        private MyComboBox cbo2;
        private Label label18;
        private MyComboBox cbo3;
        private Label label19;
        private TorbeTro.MyControl.MyTextNumBox num2;
        private Label label20;
        private TorbeTro.MyControl.MyTextNumBox num3;
        private TorbeTro.MyControl.MyTextNumBox num4;
        private TorbeTro.MyControl.MyButtonPelmenia btn1;
        private Label label21;
        private Label label22;
        private MyTextBox txt9;
        private Label label23;
        private MyTextBox txt10;
        private MyComboBox cbo4;
        private MyComboBox cbo5;
        private MyComboBox cbo6;
        private Label label24;
        private Label label25;
        private Label label26;
        private TorbeTro.MyControl.MyTextNumBox num5;
        private Label label27;
        private TorbeTro.MyControl.MyTextNumBox num6;
        private Label label28;
        private TorbeTro.MyControl.MyTextNumBox num7;
        private MyTextBox txt11;
        private Label label29;
        private Label label30;
        private CheckBox chk1;
        private Label label31;
        private TorbeTro.MyControl.MyTextNumBox num8;
        private Label label32;
        private TorbeTro.MyControl.MyTextNumBox num9;
        private Label label33;
        private TorbeTro.MyControl.MyTextNumBox num10;
        private Label label34;
        private MyComboBox cbo7;
        private Label label35;
        private MyComboBox cbo8;
        private Label label36;
        private MyComboBox cbo9;
        private MyComboBox cbo10;
        private TorbeTro.MyControl.MyButtonPelmenia btn2;
        private TorbeTro.MyControl.MyButtonPelmenia btn3;
        private MyComboBox cbo11;
        private TorbeTro.MyControl.MyButtonPelmenia btn4;
        private TorbeTro.MyControl.MyButtonPelmenia btn5;
        private ToolTip toolTip1;
        private WhDataGridView dgv1;
        private DataGridViewTextBoxColumn col1;
        private DataGridViewTextBoxColumn col2;
        private TorbeTro.MyControl.MyButtonPelmenia btn6;
        private TorbeTro.MyControl.MyTextNumBox num11;
        private Label label37;
        private CheckBox chk2;
        private Label label38;
        private Label label39;
        private TorbeTro.MyControl.MyTextNumBox num12;
        private Label label40;
        private TorbeTro.MyControl.MyTextNumBox num13;
        private Label label41;
        private CheckBox chk3;
        private Label label42;
        private MyComboBox cbo12;
        private TorbeTro.MyControl.MyPanel panel1;
        private MyTextBox txt12;
        private MyTextBox txt13;
        private Label label43;
        private MyTextBox txt14;
        private Label label44;
        private MyTextBox txt15;
        private Label label45;
        private MyComboBox cbo13;
        private Label label46;
        private Label label47;
        private TorbeTro.MyControl.MyTextNumBox num14;
        private Label label48;
        private MyComboBox cbo14;
        private MyTextBox txt16;
        private Label label49;
        private MyComboBox cbo15;
        private MyComboBox cbo16;
        private Label label50;
        private Label label51;
        private Label label52;
        private MyComboBox cbo17;
        private TorbeTro.MyControl.MyTextNumBox num15;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private ToolStrip toolStrip1;
        private ToolStripButton tsb1;
        private ToolStripButton tsb2;
        private ToolStripButton tsb3;
        private ToolStripButton tsb4;
        private TorbeTro.MyControl.MyTextNumBox num16;
        private TorbeTro.MyControl.MyButtonPelmenia btn7;
        private MyDateTimePicker dtp1;
        private MyDateTimePicker dtp2;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label57;
        private Label label58;
        private TorbeTro.MyControl.MyTextNumBox num17;
        private TorbeTro.MyControl.MyTextNumBox num18;
        private Label label59;
        private Label label60;
        private ButtonLabel buttonLabel1;
        private RadioButton radio1;
        private RadioButton radio2;
        private MyComboBox cbo18;
        private CheckBox chk4;
        private MyTextBox txt17;
        private Label label61;
        private CheckBox chk5;
        private MyTextBox txt18;
        private Label label62;
        private CheckBox chk6;
        private TorbeTro.MyControl.MyTextNumBox num19;
        private Label label63;
        private Label label64;
        private Label label65;
        private MyComboBox cbo19;
        private Label label66;
        private MyComboBox cbo20;
        private Label label67;
        private Label label68;
        private MyTextBox txt19;
        private readonly MyCommon _common = new MyCommon();
        /// <summary>
        /// The constructor replaces this instance with the caller's source, so this initial
        /// BindingSource is never the one used.
        /// </summary>
        private readonly BindingSource _source = new BindingSource();
        /// <summary>
        /// Category code: for an add, the type chosen in FrmAddsel; for an edit, the row's lb, with
        /// an empty value passed as 西药.
        /// </summary>
        private readonly string _code = "";
        private readonly DataTable _resultTable = new DataTable();
        private IContainer components = null;

        /// <summary>
        /// The parameter order differs from the other editors, with code first and action last; the
        /// browse form's Editor passes the arguments in this order.
        /// </summary>
        public FrmYpinfoEdit_西药(string code, DataTable dt, DataRow Row, BindingSource Source, string action)
        {
            _code = code;
            _row = Row;
            _table = dt;
            // With the caller's source in place, position changes made here also move the browse
            // grid.
            _source = Source;
            _action = action;
            // The fields are set before InitializeComponent, so any event raised while the
            // controls are being built already sees them.
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("1002");
        }

        /// <summary>A new drug is of the category chosen in FrmAddsel (the code: 西药 or 中成药).</summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Passes the form itself, the row, the category column name lb and the caller's
            // category code.
            IxleRen.YkClass.YkStock.ShowRow(this, _row, "lb", _code);
        }

        /// <summary>选择: the manufacturer from the list of manufacturers (FrmComboBox).</summary>
        private void btnCd_Click(object sender, EventArgs e)
        {
            // RunStr starts as the box's current text. On OK, cbo4 takes the returned RunStr; on
            // cancel it keeps its text.
            using (var f = new FrmComboBox("生产商") { RunStr = cbo4.Text })
                if (f.ShowDialog(this) == DialogResult.OK) cbo4.Text = f.RunStr;
        }

        /// <summary>保存: the drug (code and name required).</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The required columns are given as one comma-separated string: ypbm and ypmc.
            IxleRen.YkClass.YkStock.Save(this, _row, "ypbm,ypmc");
        }
    }
}
