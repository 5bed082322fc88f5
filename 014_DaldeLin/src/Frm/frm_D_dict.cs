using System;
using System.Windows.Forms;
using BraraRen.MyContral;


namespace DaldeLin.Frm
{
    public partial class Frm_D_dict : Form
    {
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly string _dictType = "";

        private readonly BindingSource _bindingSource = new BindingSource();
        private Button button1;
        private Button button2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private BraraRen.MyContral.MyPanel myPanel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The text box argument is not stored by this constructor.
        /// </summary>
        public Frm_D_dict(string dictType, TextBox textBox)
        {
            _dictType = dictType;
            InitializeComponent();
        }

        private void Frm_D_dict_Load(object sender, EventArgs e)
        {
            QueryDict();
        }

        /// <summary>
        /// OK and double-click share one return path, so a row can be picked either way with the
        /// same result.
        /// </summary>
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
