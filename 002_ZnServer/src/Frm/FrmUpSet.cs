/*
 * A dialog for the upload settings: address, unit code, unit short name and daily upload time, all
 * kept in ZnServer.ini. Load fills the fields and OK writes them back trimmed. UpTime is read
 * again on every upload-timer tick in FrmMain, so a new time applies at once. Url, Dwbm and Dwjc
 * are cached by DataCenterUp the first time it is used, so changes to them apply only after a
 * restart.
 */
using System;
using System.ComponentModel;
using TorbeTro.SelteVia;
using ZnServer.Cls;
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
        private void FrmUpSet_Load(object sender, EventArgs e)
        {
            txtUrl.Text = ZnGeneral.IniRead(MyServerJh.StrIni, "Url");
            txtDwbm.Text = ZnGeneral.IniRead(MyServerJh.StrIni, "Dwbm");
            txtDwjc.Text = ZnGeneral.IniRead(MyServerJh.StrIni, "Dwjc");
            DateTime dt;
            // An empty or unparsable UpTime leaves the picker at its default.
            if (DateTime.TryParse(ZnGeneral.IniRead(MyServerJh.StrIni, "UpTime"), out dt)) dtpUpTime.Value = dt;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            ZnGeneral.IniWrite(MyServerJh.StrIni, "Url", txtUrl.Text.Trim());
            ZnGeneral.IniWrite(MyServerJh.StrIni, "Dwbm", txtDwbm.Text.Trim());
            ZnGeneral.IniWrite(MyServerJh.StrIni, "Dwjc", txtDwjc.Text.Trim());
            // Saved as "HH:mm" because FrmMain compares this exact string with the clock's
            // "HH:mm". For example, 23:30:45 is stored as "23:30".
            ZnGeneral.IniWrite(MyServerJh.StrIni, "UpTime", dtpUpTime.Value.ToString("HH:mm"));
            DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything.
            Close();
        }
        static FrmUpSet()
        {
            obvozo.Startup();
        }
    }
}
