/*
 * A mail form. It keeps the message and sender name passed by its caller, and its toolbar offers
 * send and exit. It has a path to an ini file beside the executable and a five-slot string array.
 * The content box gets focus once the form is on screen, and the exit button closes the form.
 */
using System;
using System.Windows.Forms;
using valvalio.MyClass;

namespace valvalio.frm
{
    /// <summary>
    /// 发送邮件
    /// </summary>
    public partial class FrmMail : Form
    {
        #region 局部变量

        /// <summary>
        /// Built by concatenation: a StartupPath of C:\app gives C:\app\ZnFjrName.ini.
        /// </summary>
        readonly string fFileName = System.Windows.Forms.Application.StartupPath + @"\ZnFjrName.ini";
        private readonly string fMsg;
        private readonly string fPerson;
        readonly MyCommon myzl = new MyCommon();
        /// <summary>
        /// Fixed length five; every slot starts as null.
        /// </summary>
        readonly string[] _Zlcz = new string[5];

        private ToolStrip toolMain;
        private ToolStripButton tsbSend;
        private ToolStripButton tsbExit;
        private TorbeTro.MyControl.MyPanel pnlMain;
        private TorbeTro.MyControl.MyTextBox txtEmail;
        private Label lblEmail;
        private TextBox txtAttachment;
        private Label lblAttachment;
        private TorbeTro.MyControl.MyTextBox txtSubject;
        private Label lblSubject;
        private Label lblContent;
        private TextBox txtContent;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数
        /// <summary>
        /// 发件人名称
        /// </summary>
        /// <param name="perName"></param>
        public FrmMail(string Msg, string perName,bool sendOk)
        {
            // Both values are stored before InitializeComponent runs; the third argument is not
            // kept.
            this.fMsg = Msg;
            this.fPerson = perName;
            InitializeComponent();
        }
        #endregion

        private void FrmMail_Shown(object sender, System.EventArgs e)
        {
            // Focus is requested in Shown because the box can only take focus once the form is
            // visible.
            txtContent.Focus();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
