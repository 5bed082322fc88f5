/*
 * An edit dialog for one HZ_WSB row. The constructor copies eight fields into boxes through the
 * parallel _columns and Boxes() arrays, and loads the date into the picker. BtnSave_Click
 * validates the name and checks the number is unique among the rows of the row's table. It then
 * writes the boxes back and saves through RunDataAdd or RunDataEdit; a new row is also added to
 * its table.
 */
using TorbeTro;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
    public partial class FrmWsEdit : Form
    {
        readonly MyCommon Cl = new MyCommon();
        /// <summary>
        /// "新增" means a new row; any other value edits the existing row.
        /// </summary>
        readonly string _strCzlx = "";
        DataRow _dr;
        readonly DataTable WsSource;          //全部稿子

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private Label label10;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private FolderBrowserDialog folderBrowserDialog1;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TextBox textBox7;
        private TextBox textBox8;
        private TextBox textBox9;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private GroupBox groupBox5;
        private IContainer components = null;

        public FrmWsEdit(string czlx, DataRow dr)
        {
            _strCzlx = czlx;
            _dr = dr;
            // A detached row from NewRow already has its Table set, so the uniqueness check and
            // the final Rows.Add work for new documents too.
            WsSource = _dr.Table;

            InitializeComponent();
            Text = "文书" + _strCzlx;
            Cl.DictCommbox(152, comboBox2);
            Control[] boxes = Boxes();
            // The i-th box gets the i-th column; the DBNull values of a new row show as empty
            // text.
            for (int i = 0; i < boxes.Length; i++) boxes[i].Text = _dr[_columns[i]].ToString();
            // A null date leaves the picker at its default value.
            if (_dr["rq"] != DBNull.Value) dateTimePicker1.Value = (DateTime)_dr["rq"];
            // A new document is prefilled with the current operator and department.
            if (_strCzlx == "新增") { textBox3.Text = ZnPublicClass.StrCzy; comboBox2.Text = ZnPublicClass.StrKs; }
        }

        /// <summary>HZ_WSB column of each box, in Boxes() order.</summary>
        private readonly string[] _columns = { "wsbh", "wsmc", "wslx", "ks", "zz", "ys", "bz", "nr" };

        /// <summary>
        /// A new array is built on each call. Its order pairs with _columns, so both must change
        /// together; index 5 (numEditBox1) maps to ys, which save converts to int.
        /// </summary>
        private Control[] Boxes()
        {
            return new Control[] { textBox1, textBox2, comboBox1, comboBox2, textBox3, numEditBox1, textBox4, textBox7 };
        }

        /// <summary>Saves the document: a name is required and a number unique among the documents; a new one joins the list.</summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (textBox2.Text.Trim().Length == 0) { ZnGeneral.JbMess("文书名称不能为空！"); return; }
            string strBh = textBox1.Text.Trim();
            // Only rows loaded by the last search are checked; the row being edited and deleted
            // rows are skipped, and an empty number skips the check.
            foreach (DataRow dr in WsSource.Rows)
                if (dr != _dr && dr.RowState != DataRowState.Deleted && strBh.Length > 0 && dr["wsbh"].ToString() == strBh) { ZnGeneral.JbMess("文书编号已存在！"); return; }
            Control[] boxes = Boxes();
            // ys is stored as an int and every other column as trimmed text.
            for (int i = 0; i < boxes.Length; i++) _dr[_columns[i]] = _columns[i] == "ys" ? (object)ZnGeneral.GetValueInt(boxes[i].Text) : boxes[i].Text.Trim();
            _dr["rq"] = dateTimePicker1.Value;
            // A new row is saved first and then added to the list's table.
            if (_strCzlx == "新增") { TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(_dr); WsSource.Rows.Add(_dr); }
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(_dr);
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form without a result makes ShowDialog return Cancel.
            Close();
        }
    }
}
