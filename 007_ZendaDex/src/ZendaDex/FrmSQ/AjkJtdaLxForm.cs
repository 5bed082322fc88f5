/*
 * Dialog that keeps a data table, one of its rows, a window title and an array of identifier
 * strings from its caller, then builds its controls. The one handler shown closes the window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    /// <summary>
    /// Ajk家庭成员整体属性修改窗口
    /// </summary>
    public partial class AjkJtdaLxForm : Form
    {
        /// <summary>
        /// Row the caller picked from dt. Being readonly fixes only which row this field refers to;
        /// the row's column values can still change.
        /// </summary>
        private readonly DataRow drCurrent;
        private readonly DataTable dt;
        private readonly string FormTitle;
        /// <summary>
        /// Keeps the caller's array reference, not a copy, so any later change the caller makes to
        /// its elements is seen here too.
        /// </summary>
        private readonly string[] strLineJtbhAndJtcyid;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmeniaOk;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmeniaCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 详细信息维护
        /// </summary>
        /// <param name="adt">数据库表</param>
        /// <param name="adr">表行的信息</param>
        /// <param name="aFormTitle">窗口标题</param>
        /// <param name="strLineJtbhAndJtcyid">标识属性</param>
        public AjkJtdaLxForm(System.Data.DataTable adt, System.Data.DataRow adr, string aFormTitle
            , string[] strLineJtbhAndJtcyid)
        {
            dt = adt;
            drCurrent = adr;
            FormTitle = aFormTitle;
            this.strLineJtbhAndJtcyid = strLineJtbhAndJtcyid;
            InitializeComponent();
        }

        /// <summary>
        /// Closes the dialog. Nothing in the shown code copies control values back into drCurrent
        /// or dt.
        /// </summary>
        private void BtnCancel_Event_ButtonPelmenia_btnOk(object sender, EventArgs e)
        {
            Close();
        }

    }
}
