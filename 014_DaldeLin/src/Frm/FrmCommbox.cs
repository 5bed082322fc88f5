/*
 * Small form with a text box and two buttons that keeps the type string its caller passes in.
 */
using System.Windows.Forms;
namespace DaldeLin.Frm
{
    public partial class FrmCommbox : Form
    {
        private string _comType = "";
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        public FrmCommbox(string ComType)
        {
            // Stored before InitializeComponent, so the value is already set if control setup
            // reads it.
            _comType = ComType;
            InitializeComponent();
        }
    }
}
