using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ZendaDex.FrmSQ
{
    /// <summary>
    /// 窗体
    /// </summary>
    public partial class FrmAzCheckSeljb : Form
    {
        #region 声明
        private string _RunStr;
        private readonly string strTitle;
        private readonly string strBtnOkText;
        private readonly string strBtnQuitText;
        #endregion

        #region 控件
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 公共属性
        /// <summary>
        /// 定义运行字串
        /// </summary>
        public string RunStr
        {
            get { return _RunStr; }
            set { _RunStr = value; }
        }
        #endregion

        #region 窗体构造函数,
        ///<summary>
        ///</summary>
        public FrmAzCheckSeljb(string _Title, string _BtnOkText, string _BtnQuitText)
            : base()
        {
            strTitle = _Title;
            strBtnOkText = _BtnOkText;
            strBtnQuitText = _BtnQuitText;
            InitializeComponent();
        }
        #endregion
    }
}
