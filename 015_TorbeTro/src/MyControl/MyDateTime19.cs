/*
 * A date-range control built from two pickers. The constructor sets _strMode to a preset name and
 * calls SetDatetime. SetDatetime asks MyDateTime10.GetRq for start and end dates and writes them
 * into the pickers. Value then reads both pickers back as one string joined by ～. A change in
 * either picker calls SetDatetime again, but it acts only while a preset name is pending.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    public partial class MyDateTime19 : System.Windows.Forms.UserControl
    {
        private string _strDate;
        private string _strMode;
        private Label label2;
        public Label label1;
        private Button button1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem9;
        public DateTimePicker dateTimePicker1;
        public DateTimePicker dateTimePicker2;

        [Description("文本标签")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue("起止日期")]
        public string MyCatpionText { get; set; }

        /// <summary>The range the pickers show, "start～end" (a text the designer saved for it is not kept).</summary>
        public string Value
        {
            // Each side is formatted with its own picker's CustomFormat, so the text follows
            // whatever format each picker was given.
            get { return dateTimePicker1.Value.ToString(dateTimePicker1.CustomFormat) + "～" + dateTimePicker2.Value.ToString(dateTimePicker2.CustomFormat); }
            set { }
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("选择起止日期")]
        [Browsable(true)]
        [DefaultValue("")]
        public string StrRq { get; set; }

        private string _captionText = "起止日期";
        private System.ComponentModel.IContainer components = null;

        public MyDateTime19()
        {
            InitializeComponent();
            // Setting the preset before SetDatetime makes the pickers open on that range instead
            // of their designer values.
            _strMode = "今天";
            SetDatetime();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            SetDatetime();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            SetDatetime();
        }

        /// <summary>A chosen range (_strMode) sets the pickers once, from 00:00:00 to 23:59:59 (Value then gives "start～end").</summary>
        private void SetDatetime()
        {
            if (!string.IsNullOrEmpty(_strMode))
            {
                DateTime d1, d2;
                MyDateTime10.GetRq(_strMode, out d1, out d2);
                // The mode is cleared before the pickers are set. Each assignment raises
                // ValueChanged and calls back into this method, and the empty mode makes those
                // nested calls do nothing.
                _strMode = "";
                dateTimePicker1.Value = d1;
                // Adding one day and taking away one second moves a midnight end date to 23:59:59
                // of that same day.
                dateTimePicker2.Value = d2.AddDays(1).AddSeconds(-1);
            }
        }
    }
}
