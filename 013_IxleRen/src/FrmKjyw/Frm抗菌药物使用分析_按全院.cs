/*
 * Declares a docked window with a date control, two radio buttons, twelve text boxes and buttons.
 * In the code here it only builds those controls, closes on request and opens help through
 * ZnYkClass.GetHelp. _dt and _kjywEmrdan are declared without a value, so both stay null until
 * something assigns them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using IxleRen.YkClass;

namespace IxleRen.FrmKjyw
{
    public partial class Frm抗菌药物使用分析_按全院 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// 数据表，存储所有数据
        /// </summary>
        private DataTable _dt;

        /// <summary>
        /// 抗菌药物EMR表单
        /// </summary>
        private Dictionary<MyTextBox, string> _kjywEmrdan;

        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyPanel myPanel1;
        /// <summary>
        /// Date control from the valvalio library, the only date input declared on this window.
        /// </summary>
        private valvalio.MyContral.Mydatetime04 mydatetime041;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The twelve MyTextBox fields have the same type as the keys of _kjywEmrdan.
        /// </summary>
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextBox myTextBox10;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox myTextBox11;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox myTextBox12;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;

        /// <summary>
        /// 操作类
        /// </summary>
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon(); //系统字符串函数

        /// <summary>
        /// Designer container for non-visual components that InitializeComponent may create.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only. Nothing is queried or filled in the constructor.
        /// </summary>
        public Frm抗菌药物使用分析_按全院()
        {
            InitializeComponent();
        }
        #region "工具栏目"
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MytoolStripButtonExit_Click(object sender, EventArgs e)
        {
            // Closes the window. Nothing is saved first.
            Close();
        }
        #endregion
        #region Private Methos
        /// <summary>
        /// 帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MytoolStripButtonExit_Click1(object sender, EventArgs e)
        {
            // Help here goes through ZnYkClass.GetHelp with no topic key. The FrmGsp forms call
            // ZnGeneral.ShowHelp with a key instead.
            ZnYkClass.GetHelp();
        }
        #endregion
    }
}
