using System.ComponentModel;
using System.Windows.Forms;
using ZnCfgl;
using BraraRen.MyContral;
using valvalio.MyClass;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using ZnCfgl;
using TorbeTro.MyControl;

namespace ZnServer.Frm
{
    public partial class FrmUpSet : Form
    {
        private MyTextBox txtUrl;
        private MyTextBox txtDwbm;
        private Label label1;
        private Button btnOk;
        private Button btnCancel;
        private Label label2;
        /// <summary>
        /// Holds the scheduled upload time for the data centre settings.
        /// </summary>
        private MyDateTimePicker dtpUpTime;
        private Label label3;
        private Label label4;
        private Label label5;
        private MyTextBox txtDwjc;
        private Label label6;
        readonly MyCommon _mycommon = new MyCommon();
        private IContainer components = null;

        public FrmUpSet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the shared startup before the first FrmUpSet is created, as every form here does.
        /// </summary>
        static FrmUpSet()
        {
            obvozo.Startup();
        }
    }
}
