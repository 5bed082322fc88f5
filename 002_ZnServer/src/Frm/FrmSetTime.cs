/*
 * A reusable dialog for one time-of-day value in ZnServer.ini. The constructor takes the ini key
 * and the title to show. Load fills the picker from the stored value when it parses, and OK writes
 * it back as a 24-hour "HH:mm" string and closes with OK. FrmMain opens it with the key "SetTime".
 */
using System;
using System.ComponentModel;
using TorbeTro.SelteVia;
using ZnServer.Cls;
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

        public FrmSetTime(string bm, string at)
        {
            Bm = bm;
            At = at;
            InitializeComponent();
        }
        /// <summary>Bm: the setting's key in ZnServer.ini; At: its title.</summary>
        private void FrmSetTime_Load(object sender, EventArgs e)
        {
            lblTitle.Text = At;
            DateTime dt;
            // A missing or unparsable value leaves the picker at its default. A stored "08:30"
            // parses as today at 08:30.
            if (DateTime.TryParse(ZnGeneral.IniRead(MyServerJh.StrIni, Bm), out dt)) dtpTime.Value = dt;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Seconds are dropped, so 14:05:37 is saved as "14:05".
            ZnGeneral.IniWrite(MyServerJh.StrIni, Bm, dtpTime.Value.ToString("HH:mm"));
            // This message is set just before the dialog closes.
            lblMessage.Text = At + "：" + dtpTime.Value.ToString("HH:mm") + " 已保存";
            DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        static FrmSetTime()
        {
            obvozo.Startup();
        }
    }
}
