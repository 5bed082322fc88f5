/*
 * A user control with a caption label and a date picker. Each sync copies the picker's date,
 * formatted by its CustomFormat, into both Value and StrRq. At construction _strR2 names a day,
 * 今天, which MyDateTime10.GetRq turns into a start and end date. The end date is put into the
 * picker once, and _strR2 is then cleared. Later syncs from Load and ValueChanged only read the
 * picker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 我的日期选择
    /// </summary>
    public partial class MyDateTimeTb : UserControl
    {
        string _strR1;
        string _strR2;

        /// <summary>
        /// 显示文本
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Always),
         Browsable(true), DefaultValue("日期"),
         Description("文本标签")]
        public string MyCatpionText
        {
            get;
            set; 
        }



        string _mystrRq = "日期";
        /// <summary>
        /// 日期
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 日期范围
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always),
         Browsable(true), DefaultValue(""),
         Description("选择起止日期")
        ]
        public string StrRq { get; set; }

        #region Init
        public MyDateTimeTb()
        {
            InitializeComponent();
            _strR2 = "今天";
            SetDatetime();
        }
        #endregion

        #region 时间同步
        private void MyDateTimeTb_Load(object sender, EventArgs e)
        {
            SetDatetime();

        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            SetDatetime();
        }

        /// <summary>A named day (_strR2) sets the picker once; Value and StrRq take the picker's date.</summary>
        private void SetDatetime()
        {
            if (!string.IsNullOrEmpty(_strR2))
            {
                DateTime d1, d2;
                MyDateTime10.GetRq(_strR2, out d1, out d2);
                // Cleared before the picker is set, because that assignment can raise
                // ValueChanged, which calls back into this method; the empty string stops a second
                // lookup.
                _strR2 = "";
                dateTimePicker1.Value = d2;
            }
            label1.Text = MyCatpionText ?? _mystrRq;
            Value = StrRq = dateTimePicker1.Value.ToString(dateTimePicker1.CustomFormat);
        }
        #endregion
    }
}
