using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using valvalio.MyClass;
using ZnCfgl;
using TorbeTro.MyControl;

namespace ZnServer.Frm
{
    public partial class FrmSetTime : Form
    {
        string Bm;
        string At;
        private Label lblTitle;
        private MyDateTimePicker dtpTime;
        private Button btnOk;
        private Button btnCancel;
        private Label lblMessage;
        MyCommon _mycommon = new MyCommon();
        private IContainer components = null;

        /// <summary>
        /// Both values are stored before InitializeComponent, so designer-wired handlers raised
        /// during initialisation can already read them.
        /// </summary>
        public FrmSetTime(string bm, string at)
        {
            Bm = bm;
            At = at;
            InitializeComponent();
        }
        /// <summary>
        /// Runs the shared startup before the first dialog instance is created.
        /// </summary>
        static FrmSetTime()
        {
            obvozo.Startup();
        }
    }
}
