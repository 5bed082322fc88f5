/*
 * Dockable editor for one ResidentRegistration record stored through RouteProgressService.
 * LoadRecord passes SqBind.Show the row being edited. For a new record it passes the Person of the
 * parent instead, but only when that parent is an FrmRtglBrow. Saving fills the model with
 * SqBind.Fill, calls Add for a null row or Update otherwise, and reports success in a message box
 * while the form stays open. A separate button gives each empty list its first item, and the
 * closing handler cancels every close request.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using ZendaDex.Logic;
using App.Model;
using valvalio.MyClass;
using TorbeTro.SelteVia;

namespace ZendaDex.Frm3Rtgl
{
    /// <summary>
    /// 内容：《非农转用29号凭证-批次建设报批方案》
    /// </summary>
    public partial class FrmSqRtjdEdit : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Null when the form was opened for a new record; it decides Add versus Update on each
        /// save and is not reassigned in this class.
        /// </summary>
        private System.Data.DataRow dataRow;
        private readonly System.Data.DataTable dataTable;
        /// <summary>
        /// 本车间代码
        /// </summary>
        private readonly string workshopCode;
        /// <summary>
        /// 父体窗体
        /// </summary>
        private readonly System.Windows.Forms.Form parentForm;
        private System.Data.DataTable workTable;
        private readonly ZendaDex.Logic.RouteProgressService routeProgressService = new ZendaDex.Logic.RouteProgressService();
        /// <summary>
        /// Reused across saves: the same instance goes to SqBind.Fill and then to the service each
        /// time.
        /// </summary>
        private readonly App.Model.ResidentRegistration model = new App.Model.ResidentRegistration();
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// 必须的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private TorbeTro.MyControl.MyPanel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.Label label15;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private valvalio.MyContral.MyNumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label19;
        private valvalio.MyContral.MyNumericUpDown numericUpDown4;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private valvalio.MyContral.MyMaskedTextBox maskedTextBox1;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private valvalio.MyContral.MyMaskedTextBox maskedTextBox2;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;

        /// <summary>
        /// 构造函数初始化设置参数
        /// </summary>
        /// <param name="table">数据表</param>
        /// <param name="row">数据行</param>
        /// <param name="code">车间代码</param>
        /// <param name="parent">父体窗体</param>
        public FrmSqRtjdEdit(System.Data.DataTable table, System.Data.DataRow row, string code, System.Windows.Forms.Form parent)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            dataTable = table;
            dataRow = row;
            workshopCode = code;
            parentForm = parent;
            InitializeComponent();
        }

        #region  Windows 窗体设计器生成的代码
        #endregion

        /// <summary>
        /// 用于车间首件数据的填写
        /// </summary>
        private void FillFirstItemButton_Click(object sender, EventArgs e)
        {
            FillFirstItem();
        }

        /// <summary>
        /// 车间核发的事件,鼠标选中后的光标定位
        /// </summary>
        private void IssuedSelectionCommitted(object sender, EventArgs e)
        {
            // Moves focus to comboBox2 once a selection is committed, so entry continues in that
            // list.
            comboBox2.Focus();
        }
        
        /// <summary>
        /// 关闭的事件
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request is cancelled, whatever its reason, so this window stays open and
            // keeps its state.
            e.Cancel = true;
        }

        /// <summary>A new registration opened from a person's 儿童管理 starts from that person (身份代码, name, sex, birth date).</summary>
        private void LoadRecord(object sender, EventArgs e)
        {
            // The as-cast yields null for any other parent type, and ?. then yields null. So a new
            // record opened from FrmSqRtjdBrow passes null to SqBind.Show. An existing row always
            // takes precedence over the parent's Person.
            ZendaDex.FrmSQ.SqBind.Show(this, dataRow ?? (parentForm as FrmRtglBrow)?.Person);
        }

        /// <summary>Every list left empty takes its first item.</summary>
        private void FillFirstItem()
        {
            // Covers exactly these ten combo boxes. Example: comboBox4 with empty text and three
            // items gets index 0, while a list with empty text and no items is skipped, since
            // setting index 0 on an empty list throws.
            foreach (ComboBox c in new ComboBox[] { comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox7, comboBox8, comboBox9, comboBox10 })
                if (c.Text == "" && c.Items.Count > 0) c.SelectedIndex = 0;
        }

        /// <summary>Writes the child's registration (a new one when opened without a row).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Fill runs before the branch, so both Add and Update receive the model after
            // SqBind.Fill has seen the form and the row.
            ZendaDex.FrmSQ.SqBind.Fill(this, model, dataRow);
            // A form opened with a row updates it; a form opened without one adds a record.
            if (dataRow == null) routeProgressService.Add(model); else routeProgressService.Update(model);
            // Shown only after the write returns, since an exception from Add or Update skips it.
            // The form is neither closed nor reloaded here.
            ZnGeneral.JbMess("保存成功！");
        }
    }
}
