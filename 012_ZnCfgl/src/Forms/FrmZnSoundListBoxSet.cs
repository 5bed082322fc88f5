/*
 * A small dialog for editing one call phrase; the text passed in is kept in _strText.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
    public partial class FrmZnSoundListBoxSet : Form
    {
        readonly string _strText;

        private TextBox textBox1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private IContainer components = null;

        public FrmZnSoundListBoxSet(string text)
        {
            // Stored before InitializeComponent.
            _strText = text;
            InitializeComponent();
        }
    }
}
