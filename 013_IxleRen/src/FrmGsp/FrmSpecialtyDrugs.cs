/*
 * Registers special drugs in gs_tsschedule. On Load, ShowRegister clears the editors, resets the
 * report date, loads every row and binds it read-only. Saving requires a drug name and adds a row
 * through ZnYkClass.AddRow with no nlx or department. On success it calls ShowRegister again, with
 * no message, which clears the editors and reloads. Clicking a row or btnSelect copies the current
 * record's fields back into the editors.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace IxleRen.FrmGsp
{
    /// <summary>
    /// 特殊药品管理表
    /// </summary>
    public partial class FrmSpecialtyDrugs : DockContent
    {

        private const string _strTable = "gs_tsschedule";
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox txtDrugName;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox txtDrugCode;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox txtSpec;
        private Label label4;
        private TorbeTro.MyControl.MyTextBox txtManufacturer;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyButtonPelmenia button7;
        private Label label9;
        private TorbeTro.MyControl.MyTextBox txtApprovalNo;
        private Label label10;
        private BraraRen.MyContral.MyDataGridView dgvSpecialty;
        private TorbeTro.MyControl.MyPanel panelStandardCode;
        private TorbeTro.MyControl.MyTextNumBox numInspection;
        private TorbeTro.MyControl.MyTextNumBox numUnit;
        private TextBox txtBatchNo;
        private TextBox txtValidity;
        private TorbeTro.MyControl.MyButtonPelmenia button8;
        private TorbeTro.MyControl.MyButtonPelmenia button9;
        private TorbeTro.MyControl.MyDateTimePicker dtpReportDate;
        private Panel panel1;
        private Panel panel2;
        readonly MyCommon _myCommon = new MyCommon();
        /// <summary>
        /// Replaced by each LoadData. ShowSelectedRecord searches it by id.
        /// </summary>
        private DataTable _dataTable = new DataTable();
        readonly BindingSource _bindingSource = new BindingSource();
        private IContainer components = null;
        
        #region 构造函数

        public FrmSpecialtyDrugs()
        {
            InitializeComponent();
        }
        #endregion

        #region 函数

        /// <summary>
        /// 函数功能：退出、关闭画面
        /// </summary>
        void CloseForm()
        {
            this.Close();
        }
        

        /// <summary>
        /// Used both on load and after each successful save, so a save always clears the editors
        /// and re-reads the whole table.
        /// </summary>
        void ShowRegister()
        {
            ClearControls();
            InitControls();
            Text = "特殊药品管理表录";

            InitGridColumns();
            LoadData();
            BindData();
            SetButtonState();
        }

        /// <summary>
        /// 函数功能：选中查询的特殊药品信息
        /// </summary>
        void ShowSelectedRecord()
        {
            if (GetSelectedRowIndex() < 0)
            {
                return;
            }

            // CurrentRow is non-null here, because the check above returned on -1.
            int row = dgvSpecialty.CurrentRow.Index;

            string id = dgvSpecialty.Rows[row].Cells["id"].Value.ToString();

            if (_dataTable.Rows.Count == 0)
            {
                return;
            }

            DataRow[] foundRows;
            // The id is compared as quoted text; DataTable matches "ID" to the id column without
            // regard to case.
            foundRows = _dataTable.Select("ID = '" + id + "'");

            if (foundRows.Length == 0)
            {
                return;
            }
            DataRow deliveryRow = foundRows[0];

            // panelStandardCode's Text holds the standard code and is cleared with the other
            // editors.
            panelStandardCode.Text = deliveryRow["sStandardCode"].ToString();

            txtDrugCode.Text = deliveryRow["gsp_spdm"].ToString();
            txtDrugName.Text = deliveryRow["gsp_ypmc"].ToString();
            txtSpec.Text = deliveryRow["gsp_gg"].ToString();
            txtManufacturer.Text = deliveryRow["gsp_sczt"].ToString();
            numUnit.Text = deliveryRow["gsp_dw"].ToString();
            txtBatchNo.Text = deliveryRow["gsp_scph"].ToString();
            txtValidity.Text = deliveryRow["gsp_yxq"].ToString();
            numInspection.Text = deliveryRow["gsp_jymz"].ToString();
            txtApprovalNo.Text = deliveryRow["gsp_pzwh"].ToString();
            // gsp_bgrrq must hold parseable date text, or Convert.ToDateTime throws
            // FormatException.
            dtpReportDate.Value = Convert.ToDateTime(deliveryRow["gsp_bgrrq"].ToString());
        }

        #endregion
        #region 控件事件

        /// <summary>
        /// 函数功能：画面加载
        /// </summary>
        private void FrmSpecialtyDrugs_Load(object sender, EventArgs e)
        {
            CenterToScreen();
            ShowRegister();
        }

        /// <summary>
        /// 函数功能：关闭按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseForm();
        }


        /// <summary>
        /// Closes the form just as btnClose does.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveSpecialtyInfo();
        }

        private void btnInit_Click(object sender, EventArgs e)
        {

        }

        private void btnOther_Click(object sender, EventArgs e)
        {

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            ShowSelectedRecord();
        }


        private void dgvSpecialty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowSelectedRecord();
        }
        #endregion
        static FrmSpecialtyDrugs()
        {
            obvozo.Startup();
        }


        #region 数据
        void ClearControls()
        {
            // The report date is not cleared here; InitControls resets it to now.
            foreach (Control c in new Control[] { panelStandardCode, txtDrugCode, txtDrugName, txtSpec, txtManufacturer, numUnit, txtBatchNo, txtValidity, numInspection, txtApprovalNo }) c.Text = "";
        }

        void InitControls()
        {
            dtpReportDate.Value = DateTime.Now;
        }

        void InitGridColumns()
        {
            dgvSpecialty.AutoGenerateColumns = true;
        }

        void LoadData()
        {
            // Loads every row in id order. A null result becomes an empty table, so binding and
            // Select never see null.
            _dataTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, "", "id") ?? new DataTable(_strTable);
        }

        void BindData()
        {
            _bindingSource.DataSource = _dataTable;
            dgvSpecialty.DataSource = _bindingSource;
        }

        void SetButtonState()
        {
            // The grid is read-only; data is entered only through the editors.
            dgvSpecialty.ReadOnly = true;
        }

        int GetSelectedRowIndex()
        {
            return dgvSpecialty.CurrentRow == null ? -1 : dgvSpecialty.CurrentRow.Index;
        }

        /// <summary>函数功能：特殊药品信息录入</summary>
        void SaveSpecialtyInfo()
        {
            // The only check: a blank or whitespace-only name stops the save.
            if (txtDrugName.Text.Trim() == "")
            {
                ZnGeneral.JbMess("药品名称不能为空！");
                return;
            }
            // errStr starts as "", and there is no CheckData step; the result comes from AddRow
            // alone.
            string errStr = IxleRen.YkClass.ZnYkClass.AddRow(_dataTable, "", "sStandardCode", panelStandardCode.Text, "gsp_spdm", txtDrugCode.Text, "gsp_ypmc", txtDrugName.Text, "gsp_gg", txtSpec.Text, "gsp_sczt", txtManufacturer.Text,
                "gsp_dw", numUnit.Text, "gsp_scph", txtBatchNo.Text, "gsp_yxq", txtValidity.Text, "gsp_jymz", numInspection.Text, "gsp_pzwh", txtApprovalNo.Text, "gsp_bgrrq", dtpReportDate.Value);
            // On success the form resets through ShowRegister. On failure the editors keep their
            // values so the entry can be corrected.
            if (errStr == "") ShowRegister();
            else MessageBox.Show(@" 保存数据时出现下列错误 " + "\n" + errStr);
        }
        #endregion
    }
}
