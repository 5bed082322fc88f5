using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro;
using TorbeTro.MyControl;


namespace IxleRen.FrmYf
{
    public partial class FrmAddEdit : System.Windows.Forms.Form
    {
        readonly string _addType;
        readonly Configuration.Models.Cfgl _cfgl = new Configuration.Models.Cfgl();
        readonly DataTable _rkdmxTable;
        DataRow _drAdd;
        private readonly BindingSource bindingSourceGrid1 = new BindingSource();
        private readonly BindingSource bindingSourceGrid2 = new BindingSource();
        DataTable tempQrYp;
        readonly string _strYplx;
        private DataTable _ypxxTable;
        private string[] _qtArray;
        private DataTable _nzypxxTab;
        readonly string _strActiveName;
        readonly string[] fyxzArray;
        static readonly valvalio.MyClass.MyCommon _mycommon = new valvalio.MyClass.MyCommon();
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox1;
        private System.Windows.Forms.Label label21;
        private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox2;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private IContainer components = null;

        /// <summary>
        /// rkTable is kept by reference, so rows added or edited on this form go into the caller's
        /// table. strAdd picks the add mode, and strArray and strActiveName are kept unchanged for
        /// later use.
        /// </summary>
        public FrmAddEdit(DataTable rkTable, string strLx, string strAdd, string[] strArray, string strActiveName)
        {
            _rkdmxTable = rkTable;
            // Upper-cased here, while other screens lower-case or keep the code, so compare codes
            // with this in mind.
            _strYplx = strLx.ToUpper();
            _addType = strAdd;
            fyxzArray = strArray;
            _strActiveName = strActiveName;
            InitializeComponent();

            
        }

        /// <summary>
        /// The button and the toolbar item both go through SelectData, so item selection behaves
        /// the same from either one.
        /// </summary>
        private void btnSelYp_Click(object sender, EventArgs e)
        {
            SelectData();
        }

        private void tsbSelYp_Click(object sender, EventArgs e)
        {
            SelectData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared handler that moves input back to the search box after an action.
        /// </summary>
        private void SetInputFocus(object sender, EventArgs e)
        {
            textBox1.Focus();
        }



    /// <summary>选择药品: the drug catalogue to pick receipt lines from.</summary>
    private void SelectData()
    {
        _ypxxTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "yp_ypxxb", "", "id") ?? new DataTable();
        bindingSourceGrid1.DataSource = _ypxxTable;
        myDataGridView1.DataSource = bindingSourceGrid1;
    }
}
}
