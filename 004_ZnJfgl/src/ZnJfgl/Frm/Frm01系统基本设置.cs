/*
 * Edits the single settings row of SY_DEMO together with the whole sy_set table shown in a grid.
 * Load reads SY_DEMO and creates a blank first row if the table is empty. It spreads that row over
 * the form's controls and fills the seven numeric boxes from the columns named in their Tag. Save
 * collects the controls back into that same row, then writes SY_DEMO and, only after that
 * succeeds, sy_set. dataSource and _dtSet are filled in Load and used again in Save, so Save
 * relies on Load having run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using BraraRen.MyContral;

namespace ZnJfgl.Frm
{
    /// <summary>
    /// 系统基本设置
    /// </summary>
    public partial class Frm01系统基本设置 : Form
    {
        private const string _strTableName = "SY_DEMO";
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private TabPage tabPage1;
        private Panel panel1;
        private GroupBox groupBox1;
        private Panel panel2;
        private TextBox textBox1;
        private Panel panel3;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label1;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown1;
        private Label label2;
        private GroupBox groupBox2;
        private Panel panel4;
        private TextBox textBox2;
        private Panel panel5;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private Label label3;
        private TabPage tabPage2;
        private Panel panel6;
        private GroupBox groupBox3;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid;
        private Panel panel7;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private Label label4;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown2;
        private Label label5;
        private TabPage tabPage3;
        private GroupBox groupBox4;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown3;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown4;
        private TorbeTro.MyControl.MyTextBox txtDataFile1;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown5;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown6;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown7;
        private TorbeTro.MyControl.MyComboBox comboBox11;
        private TorbeTro.MyControl.ButtonFrame buttonFrame2;
        private TorbeTro.MyControl.ButtonFrame buttonFrame3;
        private TorbeTro.MyControl.ButtonFrame buttonFrame4;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private TorbeTro.MyControl.ButtonFrame buttonFrame5;
        private Label label16;
        private Label label17;
        private TorbeTro.MyControl.ButtonFrame buttonFrame6;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private TorbeTro.MyControl.MyComboBox comboBox12;
        private Label label18;
        private BraraRen.MyContral.MyTabControl tabControl;
        private TorbeTro.MyControl.ButtonFrame buttonFrame7;
        private TorbeTro.MyControl.MyTextBox txtDataFile2;
        private DataTable dataSource = new DataTable();  //数据源
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public Frm01系统基本设置()
        {
            InitializeComponent();
        }
        private DataTable _dtSet;

        /// <summary>The settings row (SY_DEMO, one row) into the boxes named after its columns; the grid shows sy_set.</summary>
        private void Frm01系统基本设置_Load(object sender, EventArgs e)
        {
            dataSource = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName);
            // With no stored settings, a blank row is added so that Rows[0] exists both here and
            // in SaveButton_Click. Without it, the indexer would throw on an empty table.
            if (dataSource.Rows.Count == 0) dataSource.Rows.Add(dataSource.NewRow());
            myCommon.FunDataRowToControl(this, dataSource.Rows[0]);
            // Each box's Tag must hold a column name of SY_DEMO. A null Tag would throw at
            // ToString. The value read must also lie within the box's Minimum and Maximum, or
            // setting Value throws ArgumentOutOfRangeException.
            foreach (NumericUpDown n in Numbers()) n.Value = ZnGeneral.GetValueDecimal(dataSource.Rows[0][n.Tag.ToString()]);
            // _dtSet is kept in a field because Save writes this same table back. Edits made in
            // the grid go through bindingSource into it.
            _dtSet = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sy_set");
            bindingSource.DataSource = _dtSet;
            flexGrid.DataSource = bindingSource;
        }

        private NumericUpDown[] Numbers()
        {
            // Load and Save both use this list, so the set of boxes read is the set written. A new
            // array is built on each call, in a fixed order.
            return new NumericUpDown[] { numericUpDown1, numericUpDown2, numericUpDown3, numericUpDown4, numericUpDown5, numericUpDown6, numericUpDown7 };
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            DataRow dr = dataSource.Rows[0];
            myCommon.FunControlToDataRow(dr, this);
            // The numeric boxes are written after FunControlToDataRow, so for their Tag columns
            // these values are the ones left in the row. For example, a box tagged with a column
            // and showing 5 stores 5 in that column.
            foreach (NumericUpDown n in Numbers()) myCommon.FunColumnValue(dr, n.Tag.ToString(), n.Value);
            // sy_set is saved only when the SY_DEMO save returns true. The result of the second
            // save is not checked.
            if (myCommon.FunInsertUpdateAll(_strTableName, "保存", dataSource)) myCommon.FunInsertUpdateAll("sy_set", "保存", _dtSet);
        }

        /// <summary>Picks a data file into the box.</summary>
        private void SelectFile(MyTextBox txt)
        {
            // The dialog starts at the file already in the box. On cancel the text is left
            // unchanged, and the using block disposes the dialog either way.
            using (var dlg = new OpenFileDialog { FileName = txt.Text })
                if (dlg.ShowDialog(this) == DialogResult.OK) txt.Text = dlg.FileName;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("0502");
        }

        private void SelectDataFile1_Click(object sender, EventArgs e)
        {
            SelectFile(txtDataFile1);
        }

        private void SelectDataFile2_Click(object sender, EventArgs e)
        {
            SelectFile(txtDataFile2);
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
        }
    }
}
