using System.ComponentModel;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
    public partial class FrmZnSoundListBoxSet : Form
    {
        /// <summary>
        /// Initial text supplied by the caller and kept unchanged; the edited value lives in the
        /// text box.
        /// </summary>
        readonly string _strText;

        private TextBox textBox1;
        private BraraRen.MyContral.MyPanel myPanel1;
        private BraraRen.MyContral.MyPanel myPanel2;
        private valvalio.MyContral.MyButtonPelmenia button1;
        private valvalio.MyContral.MyButtonPelmenia button2;
        private IContainer components = null;

        public FrmZnSoundListBoxSet(string text)
        {
            _strText = text;
            InitializeComponent();
        }
    }
}
