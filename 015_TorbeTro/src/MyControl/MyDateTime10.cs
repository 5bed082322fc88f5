using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace TorbeTro.MyControl
{
    public partial class MyDateTime10 : UserControl
    {
        #region "简单属性"
        public String Value { get; set; }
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

        /// <summary>
        /// The control starts on the "今天" range. SetDatetime fills the two pickers from StrString.
        /// </summary>
        public MyDateTime10()
        {
            InitializeComponent();
            this.StrString = "今天";
            SetDatetime();
        }

        #region "函数模块"
        void btnClose_Click(object sender, EventArgs e)
        {
            // Both the close button and the label reset the pickers by running SetDatetime with
            // the current StrString.
            SetDatetime();
        }

        private void myLabel1_Click(object sender, EventArgs e)
        {
            SetDatetime();
        }
        #endregion
    }
}
