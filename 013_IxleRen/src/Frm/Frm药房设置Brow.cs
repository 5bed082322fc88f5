/*
 * Lists every row of di_YKYF in a grid through bindingSource and opens the edit form to add a row
 * or change one. Edit loads the table first if LoadData has not run yet. It then hands the row
 * choice to YkStock.Edit and reloads the whole table when that call returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace IxleRen.Frm
{
	public partial class Frm药房设置Brow : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		private DataTable _dataTable;
		private const string _strTableName = "di_YKYF";
		private readonly string _strPara;
		private TorbeTro.MyControl.MyPanel panel1;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private ToolStripButton toolStripButton4;
		private ToolStripButton toolStripButton5;
		private MyC1FlexGrid flexGrid;
		private readonly BindingSource bindingSource = new BindingSource();
		private global::System.ComponentModel.IContainer components = null;
		public Frm药房设置Brow(string strPara)
		{
			this._strPara = strPara;
			this.InitializeComponent();
		}
		private void ExitButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>The pharmacies of di_YKYF.</summary>
		private void LoadData(object sender, EventArgs e)
		{
			_dataTable = IxleRen.YkClass.YkStock.Query(_strTableName, "select * from " + _strTableName + " order by yfbh, id");
			bindingSource.DataSource = _dataTable;
		}

		/// <summary>新增 (the next number) or 修改 in Frm药房设置Edit.</summary>
		private void Edit(bool bAdd)
		{
			if (_dataTable == null) LoadData(this, EventArgs.Empty);
			// The number proposed for a new row is the row count plus one, padded to at least two
			// digits: 3 rows give "04" and 99 rows give "100".
			string next = (_dataTable.Rows.Count + 1).ToString("00");
			if (IxleRen.YkClass.YkStock.Edit(_dataTable, bindingSource, bAdd, dr => new Frm药房设置Edit(bAdd ? next : dr["yfbh"].ToString(), dr, _dataTable, bAdd ? "" : dr["yfmc"].ToString())))
				LoadData(this, EventArgs.Empty);
		}
	}
}
