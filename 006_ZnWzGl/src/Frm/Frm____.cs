using TorbeTro.SelteVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnWzGl.Frm {
    public partial class Frm物资盘点 : DockContent {
        /// <summary>
        /// The data tables and the current row start null and are only valid after loading and
        /// selection.
        /// </summary>
        private DataTable dataTable1 = null;
        private DataTable dataTable2 = null;
        private DataRow currentRow = null;
        private DataTable dataTable3 = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private BraraRen.MyContral.TTextBoxEx textBoxEx1;
        private BraraRen.MyContral.TNumEditBox numEditBox1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private DataGridView dataGridView1;
        private BraraRen.MyContral.TNumEditBox numEditBox2;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TextBox textBox1;
        private Label label8;
        private TextBox textBox2;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Readonly: each grid keeps its own BindingSource for the whole life of the form.
        /// </summary>
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it need no null
        /// check.
        /// </summary>
        private string textValue = "";
        private IContainer components = null;

        /// <summary>
        /// Stocktake form, shown as a docked document.
        /// </summary>
        public Frm物资盘点() {
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Shows one Chinese-language message telling the user to enter a number, in place of the
        /// grid's default error dialog. It fires for any data error, not only bad number input.
        /// </summary>
        private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            ZnGeneral.JbMess("数据录入错误，请录入数字!");
        }
    }
}
