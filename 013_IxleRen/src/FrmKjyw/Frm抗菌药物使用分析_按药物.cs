/*
 * Declares a docked window with a date control, radio buttons, check boxes, a combo box and a flex
 * grid. In the code here it only builds those controls, closes on request and opens help. Its
 * tables stay null because nothing here assigns them. KjSlJe is a plain holder of two decimal
 * values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxleRen.YkClass;

namespace IxleRen.FrmKjyw
{
    public partial class Frm抗菌药物使用分析_按药物 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// 科室药物统计
        /// </summary>
        private DataTable _dYw;
        /// <summary>
        /// 明细
        /// </summary>
        private DataTable _dOrg;
        /// <summary>
        /// Declared without a value; null until assigned.
        /// </summary>
        private DataTable _dHz;
        /// <summary>
        /// Constant source name, fixed when compiled and shared by all instances of the form.
        /// </summary>
        private const string _strTable = "query_kjywsyfs";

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
        private TorbeTro.MyControl.MyPanel myPanel5;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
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
        /// Readonly, so the form keeps one BindingSource instance for its whole life.
        /// </summary>
        private readonly BindingSource _bindSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public Frm抗菌药物使用分析_按药物()
        {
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
            // Help without a topic key, through ZnYkClass.GetHelp.
            ZnYkClass.GetHelp();
        }
        #endregion

        #region other
        /// <summary>
        /// Draws nothing, so painting stays the form's default.
        /// </summary>
        private void Frm抗菌药物使用分析_按药物_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion
    }

    /// <summary>
    /// Plain holder with two public read-write decimal properties. A new instance has both at 0m.
    /// </summary>
    public class KjSlJe
    {
        public decimal dSl { get; set; }
        public decimal dJe { get; set; }
    }
}
