using System;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
    public partial class Frm会员卡充值 : System.Windows.Forms.Form
    {
        #region 初始化
        /// <summary>
        /// Whether this is null tells the two opening modes apart, so code should test it before
        /// reading any member field.
        /// </summary>
        readonly DataRow _drRow = null;
        readonly string _strTitle = "";
        private DataTable _dt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox2;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.TextBox txt消费金额;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label8;
        valvalio.MyClass.MyCommon znG = new valvalio.MyClass.MyCommon();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 无卡号
        /// </summary>
        /// <param name="strTitle"></param>
        public Frm会员卡充值(string strTitle)
        {
            // Used when no card is known in advance, so _drRow stays null and the member has to be
            // picked on the form.
            _strTitle = strTitle;
            InitializeComponent();
        }
        /// <summary>
        /// 有卡号
        /// </summary>
        /// <param name="drRow"></param>
        /// <param name="strTitle"></param>
        public Frm会员卡充值(DataRow drRow, string strTitle)
        {
            // Used when a card is already chosen. The row is kept as given and is not copied here.
            _drRow = drRow;
            _strTitle = strTitle;
            InitializeComponent();
        }
        #endregion

        #region 退出
        private void btnColse_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 回车确认
        private void butOk_Click(object sender, EventArgs e)
        {
            // Confirming does not submit anything here; it only moves focus to the spending amount
            // box, so Enter steps on to the next field.
            txt消费金额.Focus();
        }
        #endregion

    }
}
