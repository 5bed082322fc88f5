/*
 * A confirmation dialog for deleting a receipt: the caller may put a number into StrRkdh, and on
 * OK the trimmed number typed into tTextBoxEx1 is returned after a yes/no check.
 */
using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    public partial class FrmRkDel : Form
    {

        #region "Private Variable"

        private readonly valvalio.MyClass.MyCommon oMyClass = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Set by the caller before showing and overwritten by every OK click, even one that leaves
        /// the dialog open.
        /// </summary>
        private string _StrRkdh;

        private System.Windows.Forms.Label label1;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
        private System.Windows.Forms.Button button1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Button button2;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Public Function and Sub""

        public string StrRkdh
        {
            get { return this._StrRkdh; }

            set { this._StrRkdh = value; }
        }
        public FrmRkDel()
        {
            this.InitializeComponent();
        }

        #endregion



        #region "Private Function and Sub"

        /// <summary>删除: the number typed is handed back once confirmed.</summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this._StrRkdh = this.tTextBoxEx1.Text.Trim();
            // An empty number, or declining the confirmation, leaves DialogResult unset and the
            // dialog open.
            if (this._StrRkdh == "") TorbeTro.SelteVia.ZnGeneral.JbMess("请输入入库单号！");
            else if (TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除入库单" + this._StrRkdh + "吗？", "yesno")) this.DialogResult = DialogResult.OK;
        }
        #endregion

    }

}
