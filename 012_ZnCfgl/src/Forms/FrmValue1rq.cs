/*
 * Keeps the starting date, then builds the date dialog's prompt, 确定, 取消 and date picker.
 */
using System;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
    public partial class FrmValue1rq : Form
    {
        private readonly DateTime _initialDate;

        public FrmValue1rq(DateTime initialDate)
        {
            _initialDate = initialDate;
            InitializeDateUi();
        }
    }
}
