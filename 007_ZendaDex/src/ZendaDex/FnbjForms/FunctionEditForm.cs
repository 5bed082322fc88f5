/*
 * Modal form that edits one record through a BirthRegistrationForm model and SearchService. A row
 * given to the constructor marks an existing record. LoadRecord hands that row to SqBind.Show, and
 * SaveRecord later calls Update; a null row marks a new record, which is saved with Add. On each
 * save, SaveRecord passes the form, the model and the row to SqBind.Fill before writing. It then
 * sets DialogResult to OK, which closes the form when it was opened with ShowDialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using ZendaDex.Logic;
using App.Model;
using valvalio.MyClass;
using TorbeTro.SelteVia;

namespace ZendaDex.FnbjForms
{
    /// <summary>
    /// 窗体，编辑，新建《非农建设用地项目首件》
    /// </summary>
    public partial class FunctionEditForm : System.Windows.Forms.Form
    {
        private readonly System.Data.DataTable dataTable;
        /// <summary>
        /// Null for a new record. SaveRecord reads it to choose between Add and Update, and no
        /// shown code reassigns it after a save.
        /// </summary>
        private System.Data.DataRow dataRow;
        /// <summary>
        /// 本车间代码
        /// </summary>
        private readonly string workshopCode;
        /// <summary>
        /// (Logic.SearchService)，业务逻辑层，非农建设用地项目首件
        /// </summary>
        private readonly ZendaDex.Logic.SearchService searchService = new ZendaDex.Logic.SearchService();
        /// <summary>
        /// (Model.BirthRegistrationForm)，数据模型
        /// </summary>
        private readonly App.Model.BirthRegistrationForm model = new App.Model.BirthRegistrationForm();
        /// <summary>
        /// (MyClass.MyCommon)，自定义对象，常规类。
        /// </summary>
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// 必须的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.Label label9;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label10;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private valvalio.MyContral.MyNumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private valvalio.MyContral.MyNumericUpDown numericUpDown4;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private valvalio.MyContral.MyNumericUpDown numericUpDown5;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyComboBox comboBox11;
        private System.Windows.Forms.Label label28;
        private TorbeTro.MyControl.MyComboBox comboBox12;
        private TorbeTro.MyControl.MyComboBox comboBox13;
        private System.Windows.Forms.Label label29;
        private TorbeTro.MyControl.MyComboBox comboBox14;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyComboBox comboBox15;
        private TorbeTro.MyControl.MyComboBox comboBox16;
        private System.Windows.Forms.Label label34;

        /// <summary>
        /// 构造函数设置参数
        /// </summary>
        /// <param name="table">数据表</param>
        /// <param name="row">数据行</param>
        /// <param name="code">本车间代码</param>
        public FunctionEditForm(System.Data.DataTable table, System.Data.DataRow row, string code)
        {
            dataTable = table;
            dataRow = row;
            workshopCode = code;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #region  Windows 窗体设计器生成的代码
        #endregion
      
        /// <summary>
        /// 保存
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            // The row is passed as it came from the constructor; for a new record SqBind.Show
            // receives null.
            ZendaDex.FrmSQ.SqBind.Show(this, dataRow);
        }

        /// <summary>Writes the birth certificate (new when no row was given).</summary>
        private void SaveRecord()
        {
            // Fill runs before the branch, so Add and Update both receive the model after
            // SqBind.Fill has seen this form and the row.
            ZendaDex.FrmSQ.SqBind.Fill(this, model, dataRow);
            // The null test on the constructor row decides insert versus update. Example: opened
            // from a list's add button, the row is null and Add is called; opened from a selected
            // row, Update is called.
            if (dataRow == null) searchService.Add(model); else searchService.Update(model);
            // Set only after the write returns, so an exception from Add or Update leaves the
            // dialog open with no OK result; for a form shown with ShowDialog, assigning OK closes
            // it.
            DialogResult = DialogResult.OK;
        }
    }
}
