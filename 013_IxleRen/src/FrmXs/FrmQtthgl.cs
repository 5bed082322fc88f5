using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace IxleRen.FrmXs
{
	public partial class FrmQtthgl : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		private DataTable _masterTable;
		private DataTable _detailTable;
		private DataTable _storeTable;
		private string _selectedBillNo;
		private DataTable _lookupTable;
		private BraraRen.MyContral.MyPanel panelMain;
		private SplitContainer splitContainerMain;
		private ToolStrip toolStripMain;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private BraraRen.MyContral.MyPanel panelHeader;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private MyC1FlexGrid flexGrid;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private valvalio.MyContral.Mydatetime01 dateTimeRange;
		private ToolStripLabel toolStripLabel1;
		private ToolStripTextBox toolStripTextBox1;
		private SplitContainer splitContainer2;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private ToolStrip toolStrip2;
		private ToolStripButton toolStripButton4;
		private ToolStripButton toolStripButton5;
		private ToolStripButton toolStripButton6;
		private ToolStripLabel toolStripLabel2;
		private BraraRen.MyContral.MyDataGridView dataGridView1;
		private BraraRen.MyContral.MyDataGridView dataGridView2;
		private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
		private readonly ZnCfgl.Cls.Cfgl _cfgl = new ZnCfgl.Cls.Cfgl();
		/// <summary>
		/// These three binding sources are created with the form and live as long as it does.
		/// </summary>
		private readonly BindingSource bindingSource1 = new BindingSource();
		private readonly BindingSource bindingSource2 = new BindingSource();
		private readonly string _strPara = "";
		private readonly BindingSource bindingSource3 = new BindingSource();
		private global::System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The parameter is stored before InitializeComponent so anything running during designer
		/// setup already sees it; being readonly, it stays fixed for the window's lifetime.
		/// </summary>
		public FrmQtthgl(string strPara)
		{
			this._strPara = strPara;
			this.InitializeComponent();
		}
		private void ExitButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		/// <summary>
		/// Only forwards; sender and event arguments pass through unchanged.
		/// </summary>
		private void dataGridView1_Mouse(object sender, MouseEventArgs e)
		{
			this.OnDataGridView1Mouse(sender, e);
		}
		private void dataGridView2_Mouse(object sender, MouseEventArgs e)
		{
			this.OnDataGridView2Mouse(sender, e);
		}
		/// <summary>
		/// Every refresh trigger funnels here, and each call reruns LoadData in full with no change
		/// check.
		/// </summary>
		private void RefreshHandler(object sender, EventArgs e)
		{
			this.LoadData();
		}
	}
}
