/*
 * A small input dialog: the constructor puts ss into the label and tt into the text box, and
 * RunStr is a public field that starts as "".
 */
using TorbeTro.MyControl;

namespace TorbeTro.ZnForm
{
    public partial class FrmZnValue1 : System.Windows.Forms.Form
    {
        private MyPanel panel1;
        private System.Windows.Forms.Label label1;
        private MyTextBox my_Txt;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        public string RunStr = "";
        private System.ComponentModel.IContainer components = null;

        public FrmZnValue1(string ss, string tt)
        {
            this.InitializeComponent();
            this.label1.Text = ss;
            this.my_Txt.Text = tt;
        }
    }
}
