/*
 * Records unqualified drugs in gs_bhgschedule in two modes, inbound (nlx 30) and outbound (nlx
 * 40). The mode is read from the form's Text through Mode. Load opens inbound mode and btnOut
 * switches to outbound; each switch clears the editors, sets Text, reloads that mode's rows and
 * binds them. Saving requires a drug name, adds a row through ZnYkClass.AddRow, then clears and
 * reloads. Clicking a grid row copies its stored fields back into the editors.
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
    ///   <summary>
    /// 不合格药品登记表
    /// </summary>
    public partial class FrmFailureReg : DockContent
    {
        
        /// <summary>
        /// The table behind both modes; nlx tells their rows apart.
        /// </summary>
        private const string _strTabble = "gs_bhgschedule";
        private TorbeTro.MyControl.MyTextBox txtDrugName;
        private TorbeTro.MyControl.MyTextBox txtSpec;
        private TorbeTro.MyControl.MyTextBox txtDrugCode;
        private TorbeTro.MyControl.MyTextBox txtManufacturer;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lblValidity;
        private Label lblBatchNo;
        private Label lblRemark;
        private Label label5;
        private Label label6;
        private TorbeTro.MyControl.MyTextBox txtStandardCode;
        private Label lblInspection;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private BraraRen.MyContral.MyDataGridView dgvFailure;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyButtonPelmenia button7;
        private TorbeTro.MyControl.MyTextNumBox numUnit;
        private TextBox txtDutyMan;
        private TextBox txtApprovalNo;
        private TorbeTro.MyControl.MyButtonPelmenia button8;
        private TorbeTro.MyControl.MyButtonPelmenia button9;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker dtpDutyDate;
        private Panel panel1;
        private Panel panel2;
        readonly MyCommon _myCommon = new MyCommon();
        /// <summary>
        /// Replaced on every LoadData. ShowSelectedRecord searches this table for the clicked id.
        /// </summary>
        private DataTable _dataTable = new DataTable();
        readonly BindingSource _bindingSource = new BindingSource();
        private IContainer components = null;
     

        #region 构造函数

        public FrmFailureReg()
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
        /// 函数功能：不合格药品信息录入
        /// </summary>
        void SaveFailureInfo()
        {
            // HasInputError shows its own message, so the method stops without a second one.
            if (HasInputError())
            {
                return;
            }

            // A CheckData message is not shown here. It goes into SaveData as errStr, and AddRow's
            // result replaces it.
            string errStr = CheckData();
            // The department is the operator's (Tag holds the menu code the screen was opened with).
            string departid = ZnPublicClass.StrKs;

            // Text is "不合格入库登记录入" or "不合格出库登记录入", so Contains selects nlx 30 or 40.
            if (Text.Contains("不合格入库登记"))
            {
                errStr = SaveData(30, departid, errStr);
            }
            else if (Text.Contains("不合格出库登记"))
            {
                errStr = SaveData(40, departid, errStr);
            }

            // An empty string means success. The refresh clears the inputs and reloads the current
            // mode's rows.
            if (errStr == "")
            {
                valvalio.MyClass.MessageDialog.MsgBox(" 保存数据成功！ ");
                RefreshData();
            }
            else
            {
                MessageBox.Show(@" 保存数据时出现下列错误 " + "\n" + errStr);
            }

        }

        /// <summary>
        /// 函数功能：不合格入库显示
        /// </summary>
        void ShowInRegister()
        {
            // Clearing runs before InitControls, so the default operator and date survive.
            ClearControls();
            InitControls();
            // Text must be set before LoadData, because Mode reads it to pick the nlx filter.
            Text = "不合格入库登记录入";

            InitGridColumns();
            LoadData();
            BindData();
            SetButtonState();
        }

        /// <summary>
        /// 函数功能：不合格出库显示
        /// </summary>
        void ShowOutRegister()
        {
            ClearControls();
            InitControls();
            Text = "不合格出库登记录入";

            InitGridColumns();
            LoadData();
            BindData();
            SetButtonState();
        }

        /// <summary>
        /// 函数功能：选中查询的不合格药品信息
        /// </summary>
        void ShowSelectedRecord()
        {
            if (GetSelectedRowIndex() < 0)
            {
                return;
            }

            // CurrentRow is non-null here, because the check above returned on -1.
            int row = dgvFailure.CurrentRow.Index;

            // The grid generates its columns from the table, so it must have a column named id.
            string id = dgvFailure.Rows[row].Cells["id"].Value.ToString();

            if (_dataTable.Rows.Count == 0)
            {
                return;
            }

            DataRow[] foundRows;
            // DataTable resolves column names without regard to case when unambiguous, so "ID"
            // finds the id column. The id is compared as quoted text.
            foundRows = _dataTable.Select("ID = '" + id + "'");

            if (foundRows.Length == 0)
            {
                return;
            }
            DataRow deliveryRow = foundRows[0];

            txtStandardCode.Text = deliveryRow["sStandardCode"].ToString();

            txtDrugCode.Text = deliveryRow["gsp_spdm"].ToString();
            txtDrugName.Text = deliveryRow["gsp_ypmc"].ToString();
            txtSpec.Text = deliveryRow["gsp_gg"].ToString();
            txtManufacturer.Text = deliveryRow["gsp_sczt"].ToString();
            numUnit.Text = deliveryRow["gsp_dw"].ToString();
            lblBatchNo.Text = deliveryRow["gsp_scph"].ToString();
            lblValidity.Text = deliveryRow["gsp_yxq"].ToString();
            lblInspection.Text = deliveryRow["gsp_jymz"].ToString();
            txtApprovalNo.Text = deliveryRow["gsp_pzwh"].ToString();
            lblRemark.Text = deliveryRow["gsp_bz"].ToString();

            txtDutyMan.Text = deliveryRow["sDutyMan"].ToString();
            // sDutyDate must hold parseable date text; an empty or malformed value makes
            // Convert.ToDateTime throw FormatException.
            dtpDutyDate.Value = Convert.ToDateTime(deliveryRow["sDutyDate"].ToString());

        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 函数功能：画面加载
        /// </summary>
        private void FrmFailureReg_Load(object sender, EventArgs e)
        {
            CenterToScreen();
            // The form always opens in inbound mode.
            ShowInRegister();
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
            SaveFailureInfo();
        }

        /// <summary>
        /// Switches to outbound mode, reloading the list with nlx 40 rows.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            ShowOutRegister();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("100502");
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            ShowSelectedRecord();
        }

        private void dgvFailure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            HandleGridCell();
        }
        #endregion

        static FrmFailureReg()
        {
            obvozo.Startup();
        }


        #region 数据
        void ClearControls()
        {
            // Only text controls are cleared. InitControls resets the duty man and date.
            foreach (Control c in new Control[] { txtStandardCode, txtDrugCode, txtDrugName, txtSpec, txtManufacturer, numUnit, lblBatchNo, lblValidity, lblInspection, txtApprovalNo, lblRemark, txtDutyMan }) c.Text = "";
        }

        void InitControls()
        {
            // The duty man defaults to the current operator and the date to now.
            txtDutyMan.Text = ZnPublicClass.StrCzy;
            dtpDutyDate.Value = DateTime.Now;
        }

        void InitGridColumns()
        {
            dgvFailure.AutoGenerateColumns = true;
        }

        /// <summary>Records of the current mode (nlx 30 in, 40 out).</summary>
        void LoadData()
        {
            // Filters by "nlx=30" or "nlx=40", ordered by id. A null result becomes an empty
            // table, so Select and binding never see null.
            _dataTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTabble, "nlx=" + Mode, "id") ?? new DataTable(_strTabble);
        }

        /// <summary>
        /// Any Text without 不合格出库登记 counts as inbound mode.
        /// </summary>
        int Mode => Text.Contains("不合格出库登记") ? 40 : 30;

        void BindData()
        {
            _bindingSource.DataSource = _dataTable;
            dgvFailure.DataSource = _bindingSource;
        }

        void SetButtonState()
        {
            // The grid is read-only; data is entered only through the editors and Save.
            dgvFailure.ReadOnly = true;
        }

        int GetSelectedRowIndex()
        {
            return dgvFailure.CurrentRow == null ? -1 : dgvFailure.CurrentRow.Index;
        }

        bool HasInputError()
        {
            // Only the drug name is required; whitespace alone counts as empty.
            if (txtDrugName.Text.Trim() != "") return false;
            ZnGeneral.JbMess("药品名称不能为空！");
            return true;
        }

        string CheckData()
        {
            // An empty drug code yields the message that Save passes on.
            return txtDrugCode.Text.Trim() == "" ? "药品代码不能为空" : "";
        }

        string SaveData(int lx, string departid, string errStr)
        {
            // Arguments come in name/value pairs after the table and errStr. nlx carries the mode
            // and ksid the department.
            return IxleRen.YkClass.ZnYkClass.AddRow(_dataTable, errStr, "nlx", lx, "ksid", departid, "sStandardCode", txtStandardCode.Text, "gsp_spdm", txtDrugCode.Text, "gsp_ypmc", txtDrugName.Text, "gsp_gg", txtSpec.Text,
                "gsp_sczt", txtManufacturer.Text, "gsp_dw", numUnit.Text, "gsp_scph", lblBatchNo.Text, "gsp_yxq", lblValidity.Text, "gsp_jymz", lblInspection.Text, "gsp_pzwh", txtApprovalNo.Text, "gsp_bz", lblRemark.Text,
                "sDutyMan", txtDutyMan.Text, "sDutyDate", dtpDutyDate.Value);
        }

        void RefreshData()
        {
            // Text is left unchanged, so the reload keeps the current mode.
            ClearControls();
            InitControls();
            LoadData();
            BindData();
        }

        void HandleGridCell()
        {
            ShowSelectedRecord();
        }
        #endregion
    }
}
