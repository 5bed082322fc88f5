/*
 * Shows report rows in a grid. LoadData fetches a DataTable from ReportService and binds it to the
 * grid through bindingSource, whose Current row drives editing and deleting. ActionButton_Click
 * sends every sender except btnDelete to EditRow, as the grid double-click does. EditRow opens the
 * edit dialog modally and reloads afterwards. Deleting asks for confirmation and then also
 * reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using ZendaDex.Logic;
using valvalio.MyClass;
using BraraRen.MyContral;

namespace Registration.Forms
{
public partial class ReportBrowseForm : DockContent
{
	private TorbeTro.MyControl.MyPanel panelTop;

	private TorbeTro.MyControl.MyPanel panelBottom;

	private MyDataGridView dataGridView;

	private TorbeTro.MyControl.MyButtonPelmenia btnRefresh;

	private TorbeTro.MyControl.MyButtonPelmenia btnAdd;

	private TorbeTro.MyControl.MyButtonPelmenia btnEdit;

	private TorbeTro.MyControl.MyButtonPelmenia btnDelete;

	private TorbeTro.MyControl.MyButtonPelmenia btnClose;

	private readonly MyCommon myCommon = new MyCommon();

	private readonly ReportService reportService = new ReportService();

	/// <summary>
	/// Replaced on every LoadData; EditRow passes the edit dialog whichever table was loaded last.
	/// </summary>
	private DataTable dataTable = new DataTable();

	private readonly BindingSource bindingSource = new BindingSource();

	private IContainer components = null;

	public ReportBrowseForm()
	{
		InitializeComponent();
	}

	private void btnRefresh_Click(object sender, EventArgs e)
	{
		LoadData();
	}

	private void dataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		EditRow(sender, e);
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>The infectious-disease report cards.</summary>
	private void LoadData()
	{
		dataTable = reportService.GetTable("");
		bindingSource.DataSource = dataTable;
		dataGridView.DataSource = bindingSource;
	}

	private void EditRow(object sender, EventArgs e)
	{
		// Null for btnAdd or when nothing is current. Any other sender, including the grid on a
		// double-click, edits bindingSource.Current.
		DataRow dr = sender == btnAdd || bindingSource.Current == null ? null : ((DataRowView)bindingSource.Current).Row;
		// Before the first LoadData the binding source is empty, so editing does nothing while
		// adding still opens with the empty initial table.
		if (dr == null && sender != btnAdd) return;
		new FrmSqCrbbgkEdit(dataTable, dr, dr == null ? "新增" : "修改").ShowDialog();
		// Reloads after the modal dialog closes, whether or not anything was saved, so the grid
		// shows freshly fetched rows.
		LoadData();
	}

	/// <summary>新增 / 修改 / 删除.</summary>
	private void ActionButton_Click(object sender, EventArgs e)
	{
		// Delete needs a current row and a true result from JbMess. The row's id column must hold
		// a boxed int, or the cast throws.
		if (sender != btnDelete) EditRow(sender, e);
		else if (bindingSource.Current != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) { reportService.Delete((int)((DataRowView)bindingSource.Current)["id"]); LoadData(); }
	}
}
}
