using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace IxleRen.Frm
{
	public partial class Frm药房设置Brow : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		private DataTable _dataTable;
		/// <summary>
		/// Fixed table name this browser works against; as a const it can't vary per form.
		/// </summary>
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
		/// <summary>
		/// The parameter is kept before InitializeComponent runs, so designer setup already sees
		/// it; readonly keeps it fixed afterwards.
		/// </summary>
		public Frm药房设置Brow(string strPara)
		{
			this._strPara = strPara;
			this.InitializeComponent();
		}
		private void ExitButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
