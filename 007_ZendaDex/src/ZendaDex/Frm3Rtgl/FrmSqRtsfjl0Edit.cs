/*
 * Modal editor for one HomeVisitRecord stored through RouteSheetService. FrmSqRtsfjl0Brow passes
 * it the mode text, its query row as the source row, the row being edited (null for a new record),
 * a code and the table. LoadRecord shows the edited row through SqBind.Show. On save, SqBind.Fill
 * builds the model, and sq_sfdm is then overwritten from the source row. Add or Update is chosen
 * by whether a row was given. DialogResult OK then closes the dialog, after which the browse list
 * reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using ZendaDex.Logic;
using App.Model;
using valvalio.MyClass;
using TorbeTro.SelteVia;

namespace ZendaDex.Frm3Rtgl
{
    /// <summary>
    /// 内容：离职转正的新建与编辑类
    /// </summary>
    public partial class FrmSqRtsfjl0Edit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null for a new record; the save handler reads it to choose Add or Update.
        /// </summary>
        private System.Data.DataRow dataRow;
        private System.Data.DataTable dataTable;
        /// <summary>
        /// Text chosen by FrmSqRtsfjl0Brow from whether a row was selected: 新增 when none was, 修改
        /// otherwise.
        /// </summary>
        private readonly string editMode;
        /// <summary>
        /// The browse form's query row. Its sq_sfdm value is written onto every saved model, so it
        /// must be non-null and contain that column, or the save throws before anything is written.
        /// </summary>
        private readonly System.Data.DataRow sourceRow;
        /// <summary>
        /// 本车间代码
        /// </summary>
        private readonly string workshopCode;
        /// <summary>
        /// (Logic.RouteSheetService)，业务逻辑层离职转正申请
        /// </summary>
        private readonly ZendaDex.Logic.RouteSheetService routeSheetService = new ZendaDex.Logic.RouteSheetService();
        /// <summary>
        /// (Model.HomeVisitRecord)，数据模型离职转正申请
        /// </summary>
        private readonly App.Model.HomeVisitRecord model = new App.Model.HomeVisitRecord();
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
        private TorbeTro.MyControl.MyPanel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker3;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyTextBox textBox9;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private System.Windows.Forms.Label label28;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private System.Windows.Forms.Label label29;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private TorbeTro.MyControl.MyComboBox comboBox11;
        private TorbeTro.MyControl.MyTextBox textBox12;
        private System.Windows.Forms.Label label32;
        private TorbeTro.MyControl.MyTextBox textBox13;
        private System.Windows.Forms.Label label33;
        private TorbeTro.MyControl.MyComboBox comboBox12;
        private System.Windows.Forms.Label label34;
        private TorbeTro.MyControl.MyComboBox comboBox13;
        private System.Windows.Forms.Label label35;
        private TorbeTro.MyControl.MyComboBox comboBox14;
        private System.Windows.Forms.Label label36;
        private TorbeTro.MyControl.MyComboBox comboBox15;
        private System.Windows.Forms.Label label37;
        private TorbeTro.MyControl.MyComboBox comboBox16;
        private System.Windows.Forms.Label label38;
        private TorbeTro.MyControl.MyComboBox comboBox17;
        private System.Windows.Forms.Label label39;
        private TorbeTro.MyControl.MyComboBox comboBox18;
        private System.Windows.Forms.Label label40;
        private TorbeTro.MyControl.MyComboBox comboBox19;
        private System.Windows.Forms.Label label41;
        private TorbeTro.MyControl.MyComboBox comboBox20;
        private System.Windows.Forms.Label label42;
        private TorbeTro.MyControl.MyComboBox comboBox21;
        private System.Windows.Forms.Label label43;
        private TorbeTro.MyControl.MyComboBox comboBox22;
        private System.Windows.Forms.Label label44;
        private TorbeTro.MyControl.MyComboBox comboBox23;
        private System.Windows.Forms.Label label45;
        private TorbeTro.MyControl.MyComboBox comboBox24;
        private System.Windows.Forms.Label label46;
        private TorbeTro.MyControl.MyComboBox comboBox25;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button button3;
        private TorbeTro.MyControl.MyComboBox comboBox26;
        private System.Windows.Forms.Label label48;
        private TorbeTro.MyControl.MyComboBox comboBox27;
        private System.Windows.Forms.Label label49;
        private TorbeTro.MyControl.MyTextBox textBox14;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker4;
        private TorbeTro.MyControl.MyButtonPelmenia button4;

        /// <summary>
        /// 构造函数初始化设置参数：为workshopCode、editMode、sourceRow、dataRow、dataTable赋值。
        /// </summary>
        /// <param name="mode">编辑或新建</param>
        /// <param name="source">数据行</param>
        /// <param name="row">数据行</param>
        /// <param name="code">车间代码</param>
        /// <param name="table">数据表</param>
        public FrmSqRtsfjl0Edit(string mode, System.Data.DataRow source, System.Data.DataRow row, string code, System.Data.DataTable table)
        {
            workshopCode = code;
            editMode = mode;
            sourceRow = source;
            dataRow = row;
            dataTable = table;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        
        #region  Windows 窗体设计器生成的代码
        #endregion

        /// <summary>
        /// 鼠标选择后光标定位
        /// </summary>
        private void SelectionCommitted(object sender, EventArgs e)
        {
            // Moves focus to textBox2 after a list selection is committed, so typing continues in
            // that box.
            textBox2.Focus();
        }
        
        /// <summary>
        /// 调用帮助文件
        /// </summary>
        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.GetHelp(50);
        } 

        private void LoadRecord(object sender, EventArgs e)
        {
            // Passes the edited row, or null for a new record; the source row plays no part in
            // loading and is used only on save.
            ZendaDex.FrmSQ.SqBind.Show(this, dataRow);
        }

        /// <summary>Writes the visit of the child (new when no row was given).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Fill runs first, so whatever it leaves in sq_sfdm is replaced by the next line.
            ZendaDex.FrmSQ.SqBind.Fill(this, model, dataRow);
            // Takes the person's key from the source row rather than from the form's controls. A
            // record saved here therefore always links to the person whose list opened the dialog.
            // Example: a list opened for a row with sq_sfdm X gives model.sq_sfdm = X for both new
            // and existing records.
            model.sq_sfdm = sourceRow["sq_sfdm"].ToString();
            // A null row means this dialog was opened by the add button, so the record is
            // inserted; otherwise the existing record is updated.
            if (dataRow == null) routeSheetService.Add(model); else routeSheetService.Update(model);
            // Reached only when the write returns without throwing; under ShowDialog, assigning OK
            // closes the dialog.
            DialogResult = DialogResult.OK;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closes without setting OK; FrmSqRtsfjl0Brow still reloads its list, because it
            // queries after every dialog regardless of the result.
            Close();
        }
    }
}
