using System.ComponentModel;
using System.Windows.Forms;

namespace ZnWzGl.Frm 
{
    public partial class FrmTzCkSel : Form 
    {
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        /// <summary>
        /// Stays null until RunCk is set, so set it before the dialog reads it.
        /// </summary>
        private string runCk;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private IContainer components = null;

        /// <summary>
        /// Dialog for choosing a store.
        /// </summary>
        public FrmTzCkSel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Write-only: callers can set the value but cannot read it back through this property.
        /// </summary>
        public string RunCk
        {
            set
            {
                this.runCk = value;
            }
        }

        /// <summary>The stores of the catalogue; the one set in RunCk, else the one chosen last.</summary>
        private void ShowCk()
        {
            ZnWzGl.WzClass.Items(this.comboBox1, "select distinct ck from WZ_XX");
            this.comboBox1.Text = this.runCk ?? TorbeTro.SelteVia.ZnGeneral.IniRead(ZnWzGl.WzClass.StrIni, "仓库");
        }

        /// <summary>The chosen store becomes the store of new documents.</summary>
        private void SaveCk()
        {
            this.myCommon.IniWrite(ZnWzGl.WzClass.StrIni, "仓库", this.comboBox1.Text.Trim(), true);
            this.DialogResult = DialogResult.OK;
            // opened from the menu (shown, not as a dialog) the result does not close it
            if (!this.Modal) this.Close();
        }
    }
}
