/*
 * A small card-number dialog. It exposes a public SMagcard property for its caller and puts the
 * cursor in the card box once the form is on screen.
 */
using System;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmMagcard : Form
    {
        private TorbeTro.MyControl.MyPanel pnlMain;
        private PictureBox picCard;
        private TextBox txtCard;
        private Label lblCard;
        private Button btnOk;
        private Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public FrmMagcard()
        {
            InitializeComponent();
        }
        #endregion

        #region 操作属性
        /// <summary>
        /// 身份证
        /// </summary>
        public string SMagcard { get; set; }

        #endregion


        /// <summary>
        /// Focus is requested in Shown because a control cannot take focus before its form is
        /// visible.
        /// </summary>
        private void FrmMagcard_Shown(object sender, EventArgs e)
        {
            txtCard.Focus();
        }
    }
}
