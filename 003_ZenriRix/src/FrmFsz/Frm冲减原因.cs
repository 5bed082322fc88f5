/*
 * Asks for the reason behind a write-off. The constructor keeps two rows, runs initialisation and
 * passes the first row with the form to FunDataRowToControl. On OK the reason typed in textBox9
 * goes into RunStr and the dialog returns OK. The write-off window reads RunStr after that and
 * stores it in the new line's "cjyy" column.
 */
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using Configuration.Models;

namespace ZenriRix.FrmFsz
{
    public partial class Frm冲减原因 : Form
    {
        /*成员变量 */
        /*========================*/
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _runStr;		/*这个属性没有初始值*/
        /// <summary>
        /// This first row is the one handed to FunDataRowToControl in the constructor.
        /// </summary>
        private DataRow _row1;
        private DataRow _row2;
        private Label label1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label2;
        private TextBox textBox3;
        private Label label3;
        private TextBox textBox4;
        private Label label4;
        private TextBox textBox5;
        private Label label5;
        private TextBox textBox6;
        private Label label6;
        private TextBox textBox7;
        private Label label7;
        private TextBox textBox8;
        private Label label8;
        private TextBox textBox9;
        private Label label9;
        private Button button1;
        private Button button2;
        private System.ComponentModel.IContainer components = null;


        /*属性 */
        /*===============*/
        public string RunStr
        {
            // Stays null until OK is clicked, so a caller must read it only after an OK result.
            get { return _runStr; }
            set { _runStr = value; }
        }

        /*构造函数 */
        /*================*/
        public Frm冲减原因(DataRow row1, DataRow row2)
        {
            // Both rows are stored before initialisation, which fills the text boxes from them.
            _row1 = row1;
            _row2 = row2;
            O00llO0l00l00lOl1O1();
            new valvalio.MyClass.MyCommon().FunDataRowToControl(this, _row1);
        }

        /// <summary>The reason for the caller (RunStr).</summary>
        private void Ok_Click(object sender, System.EventArgs e)
        {
            // A TextBox never returns null, so an empty box yields an empty string, and the dialog
            // accepts it as the reason.
            RunStr = textBox9.Text;
            DialogResult = DialogResult.OK;
        }

        /*功能函数 */
        /*=============*/
    }
}
