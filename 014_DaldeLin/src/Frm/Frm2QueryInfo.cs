/*
 * Dialog form that holds a query text, a DataTable and a BindingSource next to its combo box, text
 * box, radio buttons and data grid; the constructor builds the controls, and the close button
 * handler ends the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
//输入文字自动查询程序
namespace DaldeLin.Frm
{
    public partial class Frm2QueryInfo : Form
    {
        private string _queryText = "";         
        readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private DataTable _dataTable = new DataTable();
        readonly BindingSource _bindingSource = new BindingSource();//绑定
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private GroupBox groupBox1;
        private Label label2;
        private Label label3;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.ComponentModel.IContainer components = null;

        public Frm2QueryInfo()
        {
            // Creates the control fields; each one is null until this has run, so nothing may
            // touch them earlier.
            InitializeComponent();
        }

        private void BindGrid(string text, DataTable table, string column)
        {
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // Closing a dialog shown with ShowDialog leaves its DialogResult at Cancel, so the
            // caller takes this as no choice made.
            Close();
        }
    }
}
