/*
 * Picker over one JC_DICT dictionary type. On load it lists the code and name of the matching
 * entries in a grid, and the text box narrows them by code or name. OK, or a double click on the
 * grid, closes the dialog with OK while a row is current.
 */
using System;
using System.Windows.Forms;
using BraraRen.MyContral;


namespace DaldeLin.Frm
{
    public partial class Frm_D_dict : Form
    {
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Only the part before the first '.' is used as the type; a value with no '.' is used
        /// whole.
        /// </summary>
        private readonly string _dictType = "";

        private readonly BindingSource _bindingSource = new BindingSource();
        private Button button1;
        private Button button2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.ComponentModel.IContainer components = null;

        public Frm_D_dict(string dictType, TextBox textBox)
        {
            _dictType = dictType;
            InitializeComponent();
        }

        /// <summary>Lists the entries of the dictionary type ("13.医生": JC_DICT type 13) whose code or name holds the query text.</summary>
        private void QueryDict()
        {
            // The text goes in as a parameter wrapped in %, so it matches anywhere in the code or
            // the name; e.g. "01" becomes "%01%".
            _bindingSource.DataSource = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select JC_DICTBM as 编码,JC_DICTMC as 名称 from JC_DICT where JC_DICTYY=@yy and (JC_DICTBM like @q or JC_DICTMC like @q) order by JC_DICTBM",
                new[] { new System.Data.SqlClient.SqlParameter("@yy", _dictType.Split('.')[0]), new System.Data.SqlClient.SqlParameter("@q", "%" + myTextBox1.Text.Trim() + "%") });
            myDataGridView1.DataSource = _bindingSource;
        }

        /// <summary>Closes with OK on the picked row; no row, no return.</summary>
        private void ReturnValue()
        {
            // With no current row the dialog stays open.
            if (_bindingSource.Current == null) return;
            // Setting DialogResult on a modal form closes it, so no Close call is needed.
            DialogResult = DialogResult.OK;
        }

        private void Frm_D_dict_Load(object sender, EventArgs e)
        {
            QueryDict();
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            ReturnValue();
        }

        private void DataGridView_DoubleClick(object sender, EventArgs e)
        {
            ReturnValue();
        }
    }
}
