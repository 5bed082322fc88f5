/*
 * Records customer complaints in gs_yhtsjlb. Load calls ShowRegister, which clears the editors and
 * defaults the acceptor and both times. It then loads and binds every row read-only. Saving
 * requires a company name and checks the price. It adds a row with nlx 15 and the operator's
 * department through ZnYkClass.AddRow, then shows a success message and reloads. Clicking a row or
 * btnSelect copies the current record back into the editors.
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
    /// 用户投诉记录
    /// </summary>
    public partial class FrmUserComplaintRecord : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        
        private const string _strTable = "gs_yhtsjlb";
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyTextNumBox numPrice;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView dgvComplaint;
        private TorbeTro.MyControl.MyTextBox txtCompanyName;
        private TorbeTro.MyControl.MyButtonPelmenia button7;
        private TorbeTro.MyControl.MyTextBox txtOperator;
        private Label label1;
        private BraraRen.MyContral.TTextBoxEx txtBatchNo;
        private Label label2;
        private Label lblComplaintProduct;
        private Label lblDrugName;
        private Label lblApplyTarget;
        private Label lblCustomerCount;
        private TorbeTro.MyControl.MyPanel panelComplaintPhone;
        private Label label3;
        private Label lblReceiver;
        private Label lblRemark;
        private TextBox txtAcceptor;
        private TextBox txtHandling;
        private TextBox txtResponsibility;
        private TorbeTro.MyControl.MyButtonPelmenia button8;
        private TorbeTro.MyControl.MyButtonPelmenia button9;
        private Panel panel1;
        private Panel panel2;
        private TorbeTro.MyControl.MyDateTimePicker dtpReceiveTime;
        private TorbeTro.MyControl.MyDateTimePicker dtpComplaintTime;
        readonly MyCommon _myCommon = new MyCommon();
        /// <summary>
        /// Replaced by each LoadData. ShowSelectedRecord looks up the clicked id here.
        /// </summary>
        private DataTable _dataTable = new DataTable();
        readonly BindingSource _bindingSource = new BindingSource();
        private IContainer components = null;
        
        #region 构造函数

        public FrmUserComplaintRecord()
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
        /// 函数功能：客户投诉信息录入
        /// </summary>
        void SaveComplaintInfo()
        {
            // HasInputError has already shown its own message.
            if (HasInputError())
            {
                return;
            }

            // A bad price leaves a message that SaveData hands to AddRow as errStr.
            string errStr = CheckData();
            // The department is the operator's (Tag holds the menu code the screen was opened with).
            string departid = ZnPublicClass.StrKs;

            // Every complaint row is written with nlx 15.
            errStr = SaveData(15, departid, errStr);

            if (errStr == "")
            {
                valvalio.MyClass.MessageDialog.MsgBox(" 保存数据成功！ ");
                // RefreshData repeats ShowRegister's steps except for the title and the read-only
                // setting.
                RefreshData();
            }
            else
            {
                MessageBox.Show(@" 保存数据时出现下列错误 " + "\n" + errStr);
            }
        }
        
        void ShowRegister()
        {
            ClearControls();
            InitControls();
            Text = "用户投诉记录录入";
            InitGridColumns();
            LoadData();
            BindData();
            SetButtonState();
        }

        /// <summary>
        /// 函数功能：选中查询的用户投诉信息
        /// </summary>
        void ShowSelectedRecord()
        {
            if (GetSelectedRowIndex() < 0)
            {
                return;
            }

            // CurrentRow is non-null here, because the check above returned on -1.
            int row = dgvComplaint.CurrentRow.Index;

            string id = dgvComplaint.Rows[row].Cells["id"].Value.ToString();

            if (_dataTable.Rows.Count == 0)
            {
                return;
            }

            DataRow[] foundRows;
            // The id is compared unquoted as a number, so the cell must hold numeric text.
            foundRows = _dataTable.Select("Id = " + id);

            if (foundRows.Length == 0)
            {
                return;
            }
            DataRow deliveryRow = foundRows[0];

            txtCompanyName.Text = deliveryRow["dwmc"].ToString();
            lblDrugName.Text = deliveryRow["ypmc"].ToString();

            txtBatchNo.Text = deliveryRow["cpph"].ToString();
            lblApplyTarget.Text = deliveryRow["sqdx"].ToString();
            txtOperator.Text = deliveryRow["czytr"].ToString();
            panelComplaintPhone.Text = deliveryRow["tsgsdh"].ToString();

            numPrice.Text = deliveryRow["dj"].ToString();
            // tssj must hold parseable date text, or Convert.ToDateTime throws FormatException.
            dtpComplaintTime.Value = Convert.ToDateTime(deliveryRow["tssj"].ToString());
            lblComplaintProduct.Text = deliveryRow["tscp"].ToString();
            lblCustomerCount.Text = deliveryRow["khsl"].ToString();

            txtAcceptor.Text = deliveryRow["slr"].ToString();
            // jssj must likewise parse as a date.
            dtpReceiveTime.Value = Convert.ToDateTime(deliveryRow["jssj"].ToString());
            lblReceiver.Text = deliveryRow["jsr"].ToString();
            lblRemark.Text = deliveryRow["bz"].ToString();

            txtHandling.Text = deliveryRow["blzg"].ToString();
            txtResponsibility.Text = deliveryRow["zrch"].ToString();
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 函数功能：画面加载
        /// </summary>
        private void FrmUserComplaintRecord_Load(object sender, EventArgs e)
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
     
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveComplaintInfo();
        }


        /// <summary>
        /// Closes the form just as btnClose does.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {
            ShowSelectedRecord();
        }

        private void dgvComplaint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowSelectedRecord();
        }
        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("100507");
        }

        static FrmUserComplaintRecord()
        {
            obvozo.Startup();
        }


        #region 数据
        void ClearControls()
        {
            // The two time pickers are not cleared here; InitControls resets them.
            foreach (Control c in new Control[] { txtCompanyName, lblDrugName, txtBatchNo, lblApplyTarget, txtOperator, panelComplaintPhone, numPrice, lblComplaintProduct, lblCustomerCount, txtAcceptor, lblReceiver, lblRemark, txtHandling, txtResponsibility }) c.Text = "";
        }

        void InitControls()
        {
            txtAcceptor.Text = ZnPublicClass.StrCzy;
            // The chained assignment sets both pickers to the same DateTime.Now value.
            dtpComplaintTime.Value = dtpReceiveTime.Value = DateTime.Now;
        }

        void InitGridColumns()
        {
            dgvComplaint.AutoGenerateColumns = true;
        }

        void LoadData()
        {
            // Loads every row in id order. A null result becomes an empty table.
            _dataTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, "", "id") ?? new DataTable(_strTable);
        }

        void BindData()
        {
            _bindingSource.DataSource = _dataTable;
            dgvComplaint.DataSource = _bindingSource;
        }

        void SetButtonState()
        {
            dgvComplaint.ReadOnly = true;
        }

        int GetSelectedRowIndex()
        {
            return dgvComplaint.CurrentRow == null ? -1 : dgvComplaint.CurrentRow.Index;
        }

        bool HasInputError()
        {
            // The company name is required; whitespace alone counts as empty.
            if (txtCompanyName.Text.Trim() != "") return false;
            ZnGeneral.JbMess("单位名称不能为空！");
            return true;
        }

        string CheckData()
        {
            // An empty price is read as "0", so it passes. "12.5" passes and "abc" yields 单价不是数字.
            return decimal.TryParse(numPrice.Text == "" ? "0" : numPrice.Text, out _) ? "" : "单价不是数字";
        }

        string SaveData(int lx, string departid, string errStr)
        {
            // Values go as name/value pairs. The price goes as the typed text and the two times as
            // DateTime values.
            return IxleRen.YkClass.ZnYkClass.AddRow(_dataTable, errStr, "nlx", lx, "ksid", departid, "dwmc", txtCompanyName.Text, "ypmc", lblDrugName.Text, "cpph", txtBatchNo.Text, "sqdx", lblApplyTarget.Text, "czytr", txtOperator.Text,
                "tsgsdh", panelComplaintPhone.Text, "dj", numPrice.Text, "tssj", dtpComplaintTime.Value, "tscp", lblComplaintProduct.Text, "khsl", lblCustomerCount.Text, "slr", txtAcceptor.Text, "jssj", dtpReceiveTime.Value,
                "jsr", lblReceiver.Text, "bz", lblRemark.Text, "blzg", txtHandling.Text, "zrch", txtResponsibility.Text);
        }

        void RefreshData()
        {
            // The title stays as set, so the reload only clears, re-defaults, re-reads and
            // re-binds.
            ClearControls();
            InitControls();
            LoadData();
            BindData();
        }
        #endregion
    }
}
