/*
 * A one-value input dialog. The type string picks and shows one editor: "str" for text, "num" for
 * a number, "data" for a date. It fills that editor with the given value and focuses it. Any other
 * type leaves every editor at its designer visibility. The type is kept in _typez.
 */
using System;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace valvalio.frm
{
    public partial class FrmValue1 : Form
    {
        public string runStr = "";

        readonly string _typez;

        private TorbeTro.MyControl.MyPanel pnlMain;
        private Label lblTitle;
        private TorbeTro.MyControl.MyTextNumBox numValue;
        private TorbeTro.MyControl.MyButtonPelmenia btnOk;
        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;
        private TorbeTro.MyControl.MyTextBox txtValue;
        private TorbeTro.MyControl.MyPanel pnlButtons;
        private TorbeTro.MyControl.MyDateTimePicker dtpValue;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="title"></param>
        public FrmValue1(string title, string typez, string value, int decimalLength)
        {
            InitializeComponent();

            lblTitle.Text = title;
            _typez = typez;
            // Comparisons go through ToLower, so "STR", "Str" and "str" all match.
            if (typez.ToLower() == "str")
            {
                txtValue.Visible = true;
                txtValue.Text = value;
                txtValue.Focus();
            }
            else if (typez.ToLower() == "num")
            {
                numValue.Visible = true;
                // For "num", decimalLength sets the number of decimal places.
                numValue.DecimalLength = decimalLength;
                numValue.Text = value;
                numValue.Focus();
            }
            else if (typez.ToLower() == "data")
            {
                dtpValue.Format = DateTimePickerFormat.Custom;
                // For "data", the same argument picks the format. 10 is the length of "yyyy-MM-dd"
                // and shows the date only; any other value adds the time.
                if (decimalLength== 10)
                {
                    dtpValue.CustomFormat = "yyyy-MM-dd";
                }
                else
                {
                    dtpValue.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                }
                dtpValue.Visible = true;
                // The string value is converted with GetValueDateTime before it reaches the
                // picker.
                dtpValue.Value = ZnGeneral.GetValueDateTime(value);
                dtpValue.Focus();
            }
        }
    }
}
