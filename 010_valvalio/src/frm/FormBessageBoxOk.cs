/*
 * A Windows Forms dialog that holds a text and an integer, both given by the caller when it is
 * built.
 */
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FormBessageBoxOk : Form
    {
        private readonly int _i;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel2;
        private readonly string _strStr = "";
        private System.ComponentModel.IContainer components = null;
        
        public FormBessageBoxOk(string str, int i)
        {
            // The caller's values are stored before InitializeComponent runs, so the designer
            // setup can already read them.
            _i = i;
            _strStr = str;
            InitializeComponent();
        }
    }
}
