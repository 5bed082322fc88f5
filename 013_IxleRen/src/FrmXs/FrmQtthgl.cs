/*
 * Browses return issues in three linked grids: return slips, their lines, and the warehouse stock
 * of one drug. LoadData fills the top grid from yk_ckmain rows of type 退货出库. A mouse event on that
 * grid loads the current slip's lines from yk_ckschedule by ckdh, and one on the line grid loads
 * yk_kcxxb stock rows by ypbm into flexGrid. Each level reads the current row of the level above,
 * so a refresh or a newly chosen slip leaves the lower grids showing their previous data until
 * they are clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace IxleRen.FrmXs
{
	public partial class FrmQtthgl : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		/// <summary>
		/// _masterTable, _detailTable and _storeTable hold the latest result for each level; each
		/// query replaces its table rather than merging into it.
		/// </summary>
		private DataTable _masterTable;
		private DataTable _detailTable;
		private DataTable _storeTable;
		private string _selectedBillNo;
		private DataTable _lookupTable;
		private TorbeTro.MyControl.MyPanel panelMain;
		private SplitContainer splitContainerMain;
		private ToolStrip toolStripMain;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private TorbeTro.MyControl.MyPanel panelHeader;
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
		private readonly Configuration.Models.Cfgl _cfgl = new Configuration.Models.Cfgl();
		/// <summary>
		/// bindingSource1 to bindingSource3 feed dataGridView1, dataGridView2 and flexGrid, and the
		/// Current row of each drives the next query down.
		/// </summary>
		private readonly BindingSource bindingSource1 = new BindingSource();
		private readonly BindingSource bindingSource2 = new BindingSource();
		private readonly string _strPara = "";
		private readonly BindingSource bindingSource3 = new BindingSource();
		private global::System.ComponentModel.IContainer components = null;
		public FrmQtthgl(string strPara)
		{
			this._strPara = strPara;
			this.InitializeComponent();
		}
		private void ExitButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void dataGridView1_Mouse(object sender, MouseEventArgs e)
		{
			this.OnDataGridView1Mouse(sender, e);
		}
		private void dataGridView2_Mouse(object sender, MouseEventArgs e)
		{
			this.OnDataGridView2Mouse(sender, e);
		}
		/// <summary>
		/// Reloads only the slip list; the line and stock grids keep their contents.
		/// </summary>
		private void RefreshHandler(object sender, EventArgs e)
		{
			this.LoadData();
		}


	    /// <summary>退货单: the warehouse's 退货出库 issues (yk_ckmain, written by 出库's 按入库单退货).</summary>
	    private void LoadData()
	    {
	    	// A null query result becomes an empty table, so the grid is rebound to no rows
	    	// instead of to null.
	    	_masterTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from yk_ckmain where lx=@lx order by id", new[] { new System.Data.SqlClient.SqlParameter("@lx", "退货出库") }) ?? new DataTable();
	    	bindingSource1.DataSource = _masterTable;
	    	dataGridView1.DataSource = bindingSource1;
	    }

	    /// <summary>A click on a return slip shows its lines.</summary>
	    private void OnDataGridView1Mouse(object sender, MouseEventArgs e)
	    {
	    	// Current is null when the slip list is empty or has no position, and nothing is
	    	// loaded then.
	    	if (!(bindingSource1.Current is DataRowView drv)) return;
	    	// A DBNull ckdh becomes "", so the lookup then matches only lines whose ckdh is empty.
	    	_detailTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from yk_ckschedule where ckdh=@dh", new[] { new System.Data.SqlClient.SqlParameter("@dh", drv["ckdh"].ToString()) }) ?? new DataTable();
	    	bindingSource2.DataSource = _detailTable;
	    	dataGridView2.DataSource = bindingSource2;
	    }

	    /// <summary>A click on a line shows the drug's warehouse stock.</summary>
	    private void OnDataGridView2Mouse(object sender, MouseEventArgs e)
	    {
	    	if (!(bindingSource2.Current is DataRowView drv)) return;
	    	_storeTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from yk_kcxxb where ypbm=@bm", new[] { new System.Data.SqlClient.SqlParameter("@bm", drv["ypbm"].ToString()) }) ?? new DataTable();
	    	bindingSource3.DataSource = _storeTable;
	    	flexGrid.DataSource = bindingSource3;
	    }
	}
}
