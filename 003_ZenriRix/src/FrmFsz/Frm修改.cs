/*
 * Lets the user change a prescription row's quantity and usage without touching the row itself.
 * The constructor fills the quantity box from the row's "sl" column, adds the supplied usages to
 * the combo list and shows the row's "yf" usage. On OK the typed values are copied into _iSl and
 * _sYh and the dialog returns OK, so the caller reads both properties only after ShowDialog
 * reports OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZenriRix.FrmFsz
{
    public partial class Frm修改 : Form
    {
        /// <summary>
        /// Read only in the constructor; edits on this form are never written back into the row.
        /// </summary>
        private readonly DataRow _row;
        private Label label1;
        private Label label2;
        private Button button1;
        private Button button2;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyTextNumBox textNumBox1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

        /*成员变量 */
        /*====================*/
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _quantity;		/*修改后开药数量*/
        /// <summary>
        /// Both backing fields keep their defaults, 0 and null, until OK is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _usage;			/*修改后开药用法*/

        /*属性 */
        /*==============*/
        public decimal _iSl
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        public string _sYh
        {
            get { return _usage; }
            set { _usage = value; }
        }

        /*构造函数 */
        /*===========*/
        public Frm修改(DataRow row, object[] usages)
        {
            // The row is stored before initialisation so the controls can be filled from it.
            this._row = row;
            O00l10110O0lll0O0l0();
            ((ComboBox)comboBox1).Items.AddRange(usages);
            // A DBNull quantity converts to an empty string, so the box shows blank rather than
            // throwing.
            textNumBox1.Text = _row["sl"].ToString();
            comboBox1.Text = _row["yf"].ToString();
        }
        /// <summary>The new quantity and usage for the caller.</summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            // The conversion runs only at click time, on whatever text the box holds then.
            _iSl = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(textNumBox1.Text);
            _sYh = comboBox1.Text;
            // The properties are set first so they are ready when the modal ShowDialog call
            // returns OK.
            DialogResult = DialogResult.OK;
        }

        /*功能函数 */
        /*===========*/

        private void FocusQuantity(object sender, EventArgs e)
        {
            ((Control)textNumBox1).Focus();
        }
        /*------------------*/
    }
}
