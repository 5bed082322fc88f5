/*
 * A date-range picker control whose two DateTimePickers hold the first and last day of a named
 * range. The constructor sets StrString to "今天" and calls SetDatetime. SetDatetime asks GetRq for
 * that range's days and writes them into the pickers. Value reads them back, each picker formatted
 * with its own CustomFormat. The close button and the label both call SetDatetime again, which
 * puts the pickers back on the range named by StrString. GetRq is static, so other code can
 * compute the same ranges without the control.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace TorbeTro.MyControl
{
    public partial class MyDateTime10 : UserControl
    {
        #region "简单属性"
        /// <summary>The range the pickers show, "start～end" (a text the designer saved for it is not kept).</summary>
        public string Value
        {
            get { return dateTimePicker1.Value.ToString(dateTimePicker1.CustomFormat) + "～" + dateTimePicker2.Value.ToString(dateTimePicker2.CustomFormat); }
            set { }
        }
        [Description("选择起止日期"),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        DefaultValue("")]
        public String StrRq { get; set; }
        public DateTimePicker dateTimePicker1;
        public DateTimePicker dateTimePicker2;
        private Button btnClose;
        private string StrString;
        private string vsStartDate;
        private Label myLabel1;
        public Label label1;
        private ContextMenuStrip menuStrip1;
        private ToolStripMenuItem menu今天;
        private ToolStripMenuItem menu昨天;
        private ToolStripMenuItem menu本周;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem menu本月;
        private ToolStripMenuItem menu上月;
        private ToolStripMenuItem menu最近五天;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem menu本季;
        private ToolStripMenuItem menu上季;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem menu近30天;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public MyDateTime10()
        {
            InitializeComponent();
            // StrString must be set before SetDatetime runs, because GetRq reads it. With "今天",
            // GetRq hits no case, so both pickers get today.
            this.StrString = "今天";
            SetDatetime();
        }

        #region "函数模块"
        void btnClose_Click(object sender, EventArgs e)
        {
            SetDatetime();
        }

        private void myLabel1_Click(object sender, EventArgs e)
        {
            SetDatetime();
        }

        /// <summary>Sets both pickers to the range named by StrString (Value then gives "start～end").</summary>
        private void SetDatetime()
        {
            DateTime d1, d2;
            GetRq(StrString, out d1, out d2);
            dateTimePicker1.Value = d1;
            dateTimePicker2.Value = d2;
        }

        /// <summary>First and last day of a named range (今天, 昨天, 本周, 本月, 上月, 最近五天, 本季, 上季, 近30天).</summary>
        internal static void GetRq(string strRq, out DateTime d1, out DateTime d2)
        {
            DateTime t = DateTime.Today;
            // m is the first day of this month. q is the first day of this quarter, e.g. August
            // gives (8 - 1) / 3 * 3 + 1 = 7, so q is July 1.
            DateTime m = new DateTime(t.Year, t.Month, 1), q = new DateTime(t.Year, (t.Month - 1) / 3 * 3 + 1, 1);
            // Both days start as today, so "今天", null or any unknown name gives a one-day range of
            // today.
            d1 = d2 = t;
            switch (strRq)
            {
                case "昨天": d1 = d2 = t.AddDays(-1); break;
                // Weeks start on Monday: Sunday (0) gives (0 + 6) % 7 = 6 days back, and Wednesday
                // (3) gives 2 days back. d2 is six days after that Monday.
                case "本周": d1 = t.AddDays(-(((int)t.DayOfWeek + 6) % 7)); d2 = d1.AddDays(6); break;
                // One month on, minus one day, gives the month's last day, e.g. February 2024 ends
                // on the 29th.
                case "本月": d1 = m; d2 = m.AddMonths(1).AddDays(-1); break;
                case "上月": d1 = m.AddMonths(-1); d2 = m.AddDays(-1); break;
                // Counts today as one of the five days; d2 stays today.
                case "最近五天": d1 = t.AddDays(-4); break;
                case "本季": d1 = q; d2 = q.AddMonths(3).AddDays(-1); break;
                // From q = July 1 this gives April 1 to June 30. In January, q is January 1, so
                // the range is October 1 to December 31 of the year before.
                case "上季": d1 = q.AddMonths(-3); d2 = q.AddDays(-1); break;
                // Thirty days counting today, so it starts 29 days back and d2 stays today.
                case "近30天": d1 = t.AddDays(-29); break;
            }
        }
        #endregion
    }
}
