/*
 * Keeps the storeroom temperature and humidity log in gs_kfwsdjlb. Load clicks btnInput, which
 * clears the editors and loads and binds every row. Saving requires a recorder and numeric
 * readings, adds a row through ZnYkClass.AddRow, then clears and reloads. Clicking a grid row
 * copies that record's fields back into the editors. Unlike the other registers here, LoadData
 * both loads and binds.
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
    /// 库房温湿度记录
    /// </summary>
    public partial class FrmHumitureRecord : DockContent
    {
        private const string _strTable = "gs_kfwsdjlb";
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyButtonPelmenia btnInput;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private Label label1;
        private BraraRen.MyContral.TTextBoxEx textBoxEx1;
        private Label label2;
        private BraraRen.MyContral.MyDataGridView dgvHumiture;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private TorbeTro.MyControl.MyTextBox txtPerson1;
        private Label label11;
        private Label label12;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private TorbeTro.MyControl.MyTextNumBox numTemperature;
        private TorbeTro.MyControl.MyTextNumBox numHumidity;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private TorbeTro.MyControl.MyTextNumBox numWTemperature;
        private TorbeTro.MyControl.MyTextNumBox numWHumidity;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TextBox txtPerson;
        private TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyButtonPelmenia button7;
        private TorbeTro.MyControl.MyDateTimePicker dtpTime;
        private Panel panel1;
        private Panel panel2;
        readonly MyCommon _myCommon = new MyCommon();
        /// <summary>
        /// Replaced by each LoadData. ShowSelectedRecord looks up the clicked id here.
        /// </summary>
        private DataTable _dataTable = new DataTable();
        readonly BindingSource _bindingSource = new BindingSource();
        private IContainer components = null;
        #region 构造函数
        public FrmHumitureRecord()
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
        /// 函数功能：温湿度信息录入
        /// </summary>
        void SaveHumitureInfo()
        {
            // HasInputError has already shown its own message.
            if (HasInputError())
            {
                return;
            }

            // A non-numeric reading leaves a message that SaveData passes to AddRow as errStr.
            string errStr = CheckData();
            // The department is the operator's (Tag holds the menu code the screen was opened with).
            string departid = ZnPublicClass.StrKs;

            // This form does not set nlx; only the department and the reading fields are written.
            errStr = SaveData(departid, errStr);
           

            // An empty result means the row was added. RefreshData clears the editors and reloads
            // the list.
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
        /// 函数功能：温湿度录入
        /// </summary>
        void ShowInput()
        {
            // Clearing comes first, so dtpTime restarts at now before the table is re-read.
            ClearControls();
            LoadData();
        }

        /// <summary>
        /// 函数功能：选中查询的温湿度信息
        /// </summary>
        void ShowSelectedRecord()
        {
            if (GetSelectedRowIndex() < 0)
            {
                return;
            }

            // CurrentRow is non-null here, because the check above returned on -1.
            int row = dgvHumiture.CurrentRow.Index;
            string id = dgvHumiture.Rows[row].Cells["id"].Value.ToString();

            if (_dataTable.Rows.Count == 0)
            {
                return;
            }

            DataRow[] foundRows;
            // The id is compared unquoted as a number, so the cell must hold numeric text: id 7
            // gives "Id = 7".
            foundRows = _dataTable.Select("Id = " + id);

            if (foundRows.Length == 0)
            {
                return;
            }
            DataRow deliveryRow = foundRows[0];

            // time must hold parseable date text, or Convert.ToDateTime throws FormatException.
            dtpTime.Value = Convert.ToDateTime(deliveryRow["time"].ToString());
            txtPerson.Text = deliveryRow["person"].ToString();
            numTemperature.Text = deliveryRow["temperature"].ToString();
            numHumidity.Text = deliveryRow["humidity"].ToString();
            
            numWTemperature.Text = deliveryRow["wtemperature"].ToString();
            numWHumidity.Text = deliveryRow["whumidity"].ToString();
            
            txtPerson1.Text = deliveryRow["person1"].ToString();
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 函数功能：画面加载
        /// </summary>
        private void FrmHumitureRecord_Load(object sender, EventArgs e)
        {
            CenterToScreen();
            // Routes the first load through btnInput's Click handler, the same path as pressing
            // the button.
            btnInput.PerformClick();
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

        private void btnInput_Click(object sender, EventArgs e)
        {
            ShowInput();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveHumitureInfo();
        }


        private void dgvHumiture_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowSelectedRecord();
        }
        #endregion

        static FrmHumitureRecord()
        {
            obvozo.Startup();
        }


        #region 数据
        void ClearControls()
        {
            // Both inside (temperature, humidity) and outside (wtemperature, whumidity) readings
            // are cleared. The timestamp goes back to now.
            foreach (Control c in new Control[] { txtPerson, numTemperature, numHumidity, numWTemperature, numWHumidity, txtPerson1 }) c.Text = "";
            dtpTime.Value = DateTime.Now;
        }

        void LoadData()
        {
            // Loads every row, with no filter, in id order. A null result becomes an empty table
            // named after gs_kfwsdjlb.
            _dataTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, "", "id") ?? new DataTable(_strTable);
            _bindingSource.DataSource = _dataTable;
            dgvHumiture.DataSource = _bindingSource;
        }

        int GetSelectedRowIndex()
        {
            return dgvHumiture.CurrentRow == null ? -1 : dgvHumiture.CurrentRow.Index;
        }

        bool HasInputError()
        {
            // A recorder is required; whitespace alone counts as empty.
            if (txtPerson.Text.Trim() != "") return false;
            ZnGeneral.JbMess("记录人不能为空！");
            return true;
        }

        string CheckData()
        {
            // Empty readings are allowed; others must parse as decimal. "23.5" passes and "abc"
            // returns the message at the first failing field.
            foreach (Control c in new Control[] { numTemperature, numHumidity, numWTemperature, numWHumidity })
                if (c.Text != "" && !decimal.TryParse(c.Text, out _)) return "温湿度须为数字";
            return "";
        }

        string SaveData(string departid, string errStr)
        {
            // Values are written as name/value pairs. The readings go as the text typed, and the
            // time as the picker's DateTime.
            return IxleRen.YkClass.ZnYkClass.AddRow(_dataTable, errStr, "ksid", departid, "time", dtpTime.Value, "person", txtPerson.Text, "temperature", numTemperature.Text, "humidity", numHumidity.Text,
                "wtemperature", numWTemperature.Text, "whumidity", numWHumidity.Text, "person1", txtPerson1.Text);
        }

        void RefreshData()
        {
            // Re-runs the input setup: clears the editors and reloads the list.
            ShowInput();
        }
        #endregion
    }
}
