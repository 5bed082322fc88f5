/*
 * A small input dialog: the constructor shows a title and one of two entry boxes, either a text
 * box for strings or a numeric box with a set number of decimals. The OK handler copies the entry
 * into the public RunStr and sets DialogResult to OK.
 */
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.NorbeNor.PrtClass;
using C1.Win.C1FlexGrid;

namespace TorbeTro.NorbeNor.Frm
{
    /// <summary>
    /// 数值录入框
    /// </summary>
    public partial class FrmValue1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblTitle;
        private TorbeTro.MyControl.MyTextNumBox txtNum;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyTextBox txtStr;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        public string RunStr = "";
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 初始化显示窗口
        /// </summary>
        public FrmValue1(string title, string valueType, string value, int decimalLength)
        {
            InitializeComponent();

            lblTitle.Text = title;
            // Only the exact string "str" picks the text box; any other valueType, such as "num",
            // "STR" or null, shows the numeric box and applies decimalLength.
            if (valueType == "str")//显示字符
            {
                txtStr.Visible = true;
                txtStr.Text = value;
                txtStr.Focus();
            }
            else//显示数字
            {
                txtNum.Visible = true;
                txtNum.Text = value;
                txtNum.DecimalLength = decimalLength;
                txtNum.Focus();
            }



        }

        private void FrmValue1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>The entry becomes RunStr and the dialog answers OK.</summary>
        private void BtnOk_Click(object sender, System.EventArgs e)
        {
            // The visible box decides the source, matching the constructor's choice; setting
            // DialogResult on a form shown with ShowDialog closes it, so callers read RunStr after
            // ShowDialog returns OK.
            RunStr = txtStr.Visible ? txtStr.Text : txtNum.Text;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
