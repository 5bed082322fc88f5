/*
 * Edits a named child-dose formula row, with name mc, formula gs and note bz. Compute replaces the
 * variable words in the formula with sample values and evaluates the result with
 * DataTable.Compute. Check_Changed uses it to preview the dose, and BtnSave_Click uses it to
 * reject a formula that does not evaluate. The row is then saved through RunDataAdd or RunDataEdit
 * depending on _strState.
 */
using TorbeTro.SelteVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ZnCfgl.Forms
{
    public partial class Frm儿童剂量计算公式编辑 : Form
    {
        DataRow _dr;
        /// <summary>
        /// "新增" adds the row on save; any other value edits it. It is also appended to the window
        /// title.
        /// </summary>
        readonly string _strState;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private Button button1;
        private Button button2;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private Label label2;
        private GroupBox groupBox1;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private Button button3;
        private GroupBox groupBox2;
        private TorbeTro.MyControl.MyComboBox comboBox11;
        private TorbeTro.MyControl.MyComboBox comboBox12;
        private Label label3;
        private Label label4;
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private Label label5;
        private Label label6;
        private NumericUpDown numericUpDown3;
        private Label label7;
        private GroupBox groupBox3;
        private TorbeTro.MyControl.MyComboBox comboBox13;
        private Label label8;
        private TorbeTro.MyControl.MyComboBox comboBox14;
        private TorbeTro.MyControl.MyComboBox comboBox15;
        private TorbeTro.MyControl.MyComboBox comboBox16;
        private TorbeTro.MyControl.MyComboBox comboBox17;
        private TorbeTro.MyControl.MyComboBox comboBox18;
        private TorbeTro.MyControl.MyComboBox comboBox19;
        private TorbeTro.MyControl.MyComboBox comboBox20;
        private TorbeTro.MyControl.MyComboBox comboBox21;
        private TorbeTro.MyControl.MyComboBox comboBox22;
        private TorbeTro.MyControl.MyComboBox comboBox23;
        private IContainer components = null;

        public Frm儿童剂量计算公式编辑(DataRow dr, string str)
        {
            _dr = dr;
            _strState = str;
            InitializeComponent();
            Text = "儿童剂量计算公式" + _strState;
            textBox1.Text = _dr["mc"].ToString();
            comboBox1.Text = _dr["gs"].ToString();
            comboBox2.Text = _dr["bz"].ToString();
        }

        /// <summary>The child's dose by the formula from the sample adult dose, weight and age; null when the formula does not compute.</summary>
        private decimal? Compute()
        {
            // Each word is replaced by its current numeric value; 体表面积 is taken as weight times
            // 0.035 plus 0.1, rounded to 3 places, so a weight of 20 gives 0.8. For example,
            // 成人量*体重/60 with 300 and 20 becomes 300*20/60, which evaluates to 100.
            string strGs = comboBox1.Text.Trim().Replace("成人量", numericUpDown1.Value.ToString()).Replace("体重", numericUpDown2.Value.ToString())
                .Replace("年龄", numericUpDown3.Value.ToString()).Replace("体表面积", Math.Round(numericUpDown2.Value * 0.035m + 0.1m, 3).ToString());
            // Any failure to parse, evaluate or convert the expression returns null instead of
            // throwing.
            try { return Math.Round(Convert.ToDecimal(new DataTable().Compute(strGs, "")), 2); }
            catch (Exception) { return null; }
        }

        private void Check_Changed(object sender, EventArgs e)
        {
            decimal? d = Compute();
            label7.Text = d == null ? "公式不正确" : "儿童剂量 = " + d;
        }

        /// <summary>Saves the formula (a name and a formula that computes are required): a new one added, a changed one written back.</summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim().Length == 0) { ZnGeneral.JbMess("名称不能为空！"); return; }
            // An empty formula is rejected before Compute, and a formula that does not evaluate
            // with the current sample values is rejected too.
            if (comboBox1.Text.Trim().Length == 0 || Compute() == null) { ZnGeneral.JbMess("公式不正确！"); return; }
            _dr["mc"] = textBox1.Text.Trim();
            _dr["gs"] = comboBox1.Text.Trim();
            _dr["bz"] = comboBox2.Text.Trim();
            // "新增" inserts the row; any other state updates it.
            if (_strState == "新增") TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(_dr);
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(_dr);
            DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("300604");
        }
    }
}
