/*
 * Looks up one daily settlement in qt_rjb by its number and shows its figures in labels.
 * QueryButton_Click does the lookup and fills the labels. LoadSettlement lets a caller put a
 * number in the box and run the lookup, so the form can open straight on a settlement.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using System.Data.SqlClient;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    public partial class FrmQueryRjEdit : Form
    {
        private TorbeTro.MyControl.MyTextBox _codeTextBox;
        private Label _codeLabel;
        private Button _queryButton;
        private Label _label1;
        private Label _label2;
        private Label _label3;
        private Label _label4;
        private Label _label5;
        private Label _label6;
        private Label _label7;
        private Label _label8;
        private Label _label9;
        private Label _label10;
        private Label _label11;
        private Label _label12;
        private Label _label13;
        private Label _label14;
        private Label _label15;
        private Label _label16;
        private Label _label17;
        private Label _label18;
        private Label _label19;
        private Label _label20;
        private Label _label21;
        private Button _button1;
        private Button _button2;
        private BraraRen.MyContral.MyTabControl _tabControl;
        private TabPage _tabPage1;
        private TorbeTro.MyControl.MyPanel _tabPanel1;
        private Label _tabTitleLabel1;
        private TabPage _tabPage2;
        private TorbeTro.MyControl.MyPanel _tabPanel2;
        private Label _tabTitleLabel2;
        private TorbeTro.MyControl.MyPanel _panel3;
        private TorbeTro.MyControl.MyPanel _panel4;
        private Label _label22;
        private Label _label23;
        private TorbeTro.MyControl.MyTextBox _codeTextBox2;
        private Button _button3;
        private Button _button4;
        private Button _button5;
        private Label _label24;
        private Label _label25;
        private Label _label26;
        private Label _label27;
        private Label _label28;
        private Label _label29;
        private Label _label30;
        private Label _label31;
        private Label _label32;
        private Label _label33;
        private Label _label34;
        private Label _label35;
        private Label _label36;
        private Label _label37;
        private Label _label38;
        private Label _label39;
        private DataTable _mainTable;
        private DataTable _detailTable;
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQueryRjEdit()
        {
            InitializeComponent();
        }

        private void FocusCodeTextBox(object sender, EventArgs e)
        {
            _codeTextBox.Focus();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Opens on a settlement.</summary>
        public void LoadSettlement(string rjh)
        {
            _codeTextBox.Text = rjh;
            // Runs the same handler as the button, so an unknown number gives the same message.
            QueryButton_Click(this, EventArgs.Empty);
        }

        /// <summary>查询: the settlement of the number typed, its figures into the labels.</summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // The number is trimmed before use, so spaces typed or passed around it do not stop a
            // match.
            _mainTable = IxleRen.YkClass.ZnYkClass.Sql("select * from qt_rjb where rjh=@p0", _codeTextBox.Text.Trim());
            // On no match the labels keep whatever the previous lookup put there.
            if (_mainTable.Rows.Count == 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("没有日结号 " + _codeTextBox.Text.Trim() + "！");
                return;
            }
            // Only the first row is shown if more than one row shares the number.
            DataRow dr = _mainTable.Rows[0];
            // rq must hold a date. It is shown as four-digit year, month and day joined by
            // hyphens.
            _label11.Text = Convert.ToDateTime(dr["rq"]).ToString("yyyy-MM-dd");
            _label12.Text = dr["sfy"].ToString();
            _label13.Text = dr["bs"].ToString();
            // The label and column arrays are paired by index, so label 14 shows ysje through
            // label 17 showing tfje. Reordering one array means reordering the other.
            Label[] je = { _label14, _label15, _label16, _label17 };
            string[] cols = { "ysje", "ssje", "qfje", "tfje" };
            // Each amount is shown with two decimals, so 12.5 becomes 12.50. Convert.ToDecimal
            // rejects DBNull, so all four columns must hold values.
            for (int k = 0; k < 4; k++) je[k].Text = Convert.ToDecimal(dr[cols[k]]).ToString("0.00");
            // Operator and operation time, joined by two spaces.
            _label18.Text = dr["czy"] + "  " + dr["czsj"];
        }
    }
}
