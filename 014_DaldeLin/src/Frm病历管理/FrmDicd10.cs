/*
 * Search dialog over the ICD-10 code table. The search button and the radio button run a LIKE
 * query on code, name and 助记码 into a DataTable, which is bound through one BindingSource to the
 * grid. The OK button copies the current row's code and name into _strBmMc and closes the dialog
 * with OK. The add and edit buttons open FrmA02IcdEdit modally with Slb, then run the search again
 * so the grid shows any change.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraraRen.MyContral;

using valvalio.MyClass;

using TorbeTro.MyControl;


namespace DaldeLin.Frm病历管理
{
    public partial class FrmDicd10 : System.Windows.Forms.Form
    {
        private readonly MyCommon myCommon = new MyCommon();

        /// <summary>
        /// Replaced by each search; BsSysicd10 stays the same object and only gets the new table as
        /// its DataSource.
        /// </summary>
        public DataTable DtSysicd10 = new DataTable();
        public BindingSource BsSysicd10 = new BindingSource();

        private Label label1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private ToolTip toolTip1;
        private RadioButton radioButton4;
        private Button button2;
        private Button button1;
        private MyPanel panel1;
        private MyTextBox textBox_Mz_Sfzh;
        private Button button3;
        private Button button;
        private Button button4;
        private System.ComponentModel.IContainer components = null;


        public string Slb = "";

        /// <summary>
        /// Holds {BM, MC} of the chosen row for the caller; it stays {"", ""} if the dialog is
        /// cancelled.
        /// </summary>
        public string[] _strBmMc = new string[] { "", "" };


        public FrmDicd10(string Slb)
        {
            this.Slb = Slb;
            InitializeComponent();
        }


        private void button_Click(object sender, EventArgs e)
        {
            GetMyData();
        }


        private void radioButton4_Click(object sender, EventArgs e)
        {
            GetMyData();
        }


        /// <summary>ICD-10 codes (tb_icd10mc) whose code, name or 助记码 holds the search text.</summary>
        private void GetMyData()
        {
            // The trimmed text is wrapped in %, so " J18 " searches "%J18%", and empty text
            // becomes "%%", which matches every non-null value. The text goes in as a parameter,
            // so quotes typed in it never become part of the SQL.
            DtSysicd10 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select BM,MC,zjm from tb_icd10mc where BM like @q or MC like @q or zjm like @q order by BM",
                new[] { new System.Data.SqlClient.SqlParameter("@q", "%" + textBox_Mz_Sfzh.Text.Trim() + "%") });
            BsSysicd10.DataSource = DtSysicd10;
            myDataGridView1.DataSource = BsSysicd10;
        }

        /// <summary>The chosen code and name for the caller.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // With no current row, as before the first search or after an empty result, nothing
            // happens and the dialog stays open.
            if (!(BsSysicd10.Current is DataRowView v)) return;
            _strBmMc = new[] { v["BM"].ToString(), v["MC"].ToString() };
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        /// <summary>A new code (button3) or the chosen one (button4) in the code editor; the list is read again after.</summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Handles both buttons; the sender picks add (null row) or edit (current row).
            DataRow dr = sender == button4 && BsSysicd10.Current is DataRowView v ? v.Row : null;
            if (sender == button4 && dr == null) return;
            // The using block disposes the editor once ShowDialog returns.
            using (FrmA02IcdEdit f = new FrmA02IcdEdit(Slb, dr)) f.ShowDialog(this);
            GetMyData();
        }

        private void textBox_Mz_Sfzh_Click(object sender, EventArgs e)
        {
            textBox_Mz_Sfzh.Focus();
        }


    }
}
