/*
 * Declares a docked window with a date control, radio buttons, check boxes and a flex grid. The
 * code here only builds the controls, closes on request and opens help through ZnYkClass.GetHelp.
 * Its data tables are declared but never assigned here, and its paint handler draws nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxleRen.YkClass;

namespace IxleRen.FrmKjyw
{
    public partial class Frm抗菌药物使用分析_按科室 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// 明细
        /// </summary>
        private DataTable _dOrg;
        /// <summary>
        /// Declared without a value, so it stays null until something assigns it.
        /// </summary>
        private DataTable _dKs;
        private DataTable _dYp;
        /// <summary>
        /// Constant source name. Being const, it is fixed when compiled and shared by every
        /// instance.
        /// </summary>
        private const string _strTable = "query_kjywsyzy";
        private DataTable _dHz;

        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private valvalio.MyContral.Mydatetime04 mydatetime041;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private System.Windows.Forms.CheckBox checkBox3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        
        /// <summary>
        /// 操作类
        /// </summary>
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Readonly, so any binding on this form reuses this one BindingSource instance.
        /// </summary>
        private readonly BindingSource _bindSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public Frm抗菌药物使用分析_按科室()
        {
            // Only builds the controls. No data is read when the window is created.
            InitializeComponent();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MytoolStripButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Private Methos
        /// <summary>
        /// 帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MytoolStripButtonHelp_Click(object sender, EventArgs e)
        {
            // Opens help through ZnYkClass.GetHelp, which takes no topic key.
            ZnYkClass.GetHelp();
        }
        #endregion

        #region other
        /// <summary>
        /// Does no drawing, so the form paints with its default behaviour.
        /// </summary>
        private void Form抗菌药物使用分析_按科室_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion
    }
}
