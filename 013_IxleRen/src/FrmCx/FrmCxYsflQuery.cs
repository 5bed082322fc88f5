using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace IxleRen.FrmCx
{
    /// <summary>
    /// 药品验收养护查询
    /// </summary>
    public partial class FrmCxYsflQuery : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable _dataTable1;
        private DataTable _dataTable2;
        private const string _strTable = "query_ypxl";
        readonly MyCommon _myCommon = new MyCommon();
        private readonly string _queryType;
        readonly BindingSource _bindingSource = new BindingSource();
        DataTable _resultTable = new DataTable();
        string _condition = "";
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Button button4;
        private Label label1;
        private Label label2;
        private valvalio.MyContral.Mydatetime04 mydatetime;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label3;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private Label label4;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid;
        private TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private IContainer components = null;

        /// <summary>
        /// The query type is fixed for the form's lifetime and is set before InitializeComponent.
        /// </summary>
        public FrmCxYsflQuery(string queryType)
        {
            _queryType = queryType;
            InitializeComponent();
        }
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       
        static FrmCxYsflQuery()
        {
            obvozo.Startup();
        }
    }
}
