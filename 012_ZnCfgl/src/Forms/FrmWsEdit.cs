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
        /// Operation type passed by the caller; it stays empty only if the constructor is bypassed,
        /// because the constructor always overwrites it.
        /// </summary>
        readonly string _strCzlx = "";
        DataRow _dr;
        /// <summary>
        /// Taken from the row's own table, so the edited row and the full set of documents share
        /// one DataTable.
        /// </summary>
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
            // This dereferences the row, so a null row throws here, before the form's controls are
            // created.
            WsSource = _dr.Table;

            InitializeComponent();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closing discards nothing explicitly; changes already made in the shared table remain
            // there.
            Close();
        }
    }
}
