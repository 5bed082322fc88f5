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
        private BraraRen.MyContral.MyPanel myPanel1;
        private valvalio.MyContral.MyButtonPelmenia button1;
        private valvalio.MyContral.MyButtonPelmenia button2;
        private valvalio.MyContral.MyButtonPelmenia button3;
        private valvalio.MyContral.MyButtonPelmenia button4;
        private valvalio.MyContral.MyButtonPelmenia button5;
        private BraraRen.MyContral.TNumEditBox numPrice;
        private valvalio.MyContral.MyButtonPelmenia button6;
        private BraraRen.MyContral.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView dgvComplaint;
        private TorbeTro.MyControl.MyTextBox txtCompanyName;
        private valvalio.MyContral.MyButtonPelmenia button7;
        private TorbeTro.MyControl.MyTextBox txtOperator;
        private Label label1;
        private BraraRen.MyContral.TTextBoxEx txtBatchNo;
        private Label label2;
        private Label lblComplaintProduct;
        private Label lblDrugName;
        private Label lblApplyTarget;
        private Label lblCustomerCount;
        private BraraRen.MyContral.MyPanel panelComplaintPhone;
        private Label label3;
        private Label lblReceiver;
        private Label lblRemark;
        private TextBox txtAcceptor;
        private TextBox txtHandling;
        private TextBox txtResponsibility;
        private valvalio.MyContral.MyButtonPelmenia button8;
        private valvalio.MyContral.MyButtonPelmenia button9;
        private Panel panel1;
        private Panel panel2;
        private TorbeTro.MyControl.MyDateTimePicker dtpReceiveTime;
        private TorbeTro.MyControl.MyDateTimePicker dtpComplaintTime;
        readonly MyCommon _myCommon = new MyCommon();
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
            if (HasInputError())
            {
                return;
            }

            string errStr = CheckData();
            // Tag carries the department id; a null Tag saves under department 0 and a non-numeric
            // Tag makes int.Parse throw.
            int departid = Tag == null ? 0 : int.Parse(Tag.ToString());

            // 15 is the fixed first argument SaveData takes for complaint records.
            errStr = SaveData(15, departid, errStr);

            // An empty error string is the only success signal; otherwise the collected errors are
            // shown.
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

            int row = dgvComplaint.CurrentRow.Index;

            string id = dgvComplaint.Rows[row].Cells["id"].Value.ToString();

            if (_dataTable.Rows.Count == 0)
            {
                return;
            }

            DataRow[] foundRows;
            // The id is unquoted, so Id is compared as a number; an empty or non-numeric id makes
            // Select throw.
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
            // Both tssj and jssj must hold parseable dates, or Convert.ToDateTime throws when the
            // record is shown.
            dtpComplaintTime.Value = Convert.ToDateTime(deliveryRow["tssj"].ToString());
            lblComplaintProduct.Text = deliveryRow["tscp"].ToString();
            lblCustomerCount.Text = deliveryRow["khsl"].ToString();

            txtAcceptor.Text = deliveryRow["slr"].ToString();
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
    }
}
