/*
 * Dictionary browse form that keeps the Hashtable and per-page count passed to its constructor and
 * holds two DataTables, each paired with its own BindingSource. The close button closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using valvalio.MyClass;

namespace valvalio.frm
{
	/// <summary>
	/// 字典浏览.
	/// </summary>
	public partial class Frm字典浏览 : Form
	{
		#region 构造函数, 属性...
		private readonly MyCommon m_oPubl = new MyCommon();
		/// <summary>
		/// m_tabPy and m_tabZz start as empty tables, so neither is null once the form is
		/// constructed.
		/// </summary>
		private DataTable m_tabPy = new DataTable();
		/// <summary>
		/// m_bsPy and m_bsZz are readonly and pair with m_tabPy and m_tabZz by name.
		/// </summary>
		private readonly BindingSource m_bsPy = new BindingSource();
		private DataTable m_tabZz = new DataTable();
		private readonly BindingSource m_bsZz = new BindingSource();

		/// <summary>
		/// Holds the caller's Hashtable itself rather than a copy, so changes the caller later
		/// makes to it are visible here.
		/// </summary>
		private readonly Hashtable m_htbCha;
		/// <summary>
		/// Per-page count taken from the constructor's h每页拼音数 argument; readonly, so it stays fixed
		/// for the life of the form.
		/// </summary>
		private readonly int m_intPyEnd;

		private TorbeTro.MyControl.MyPanel mypanel01;
		private TorbeTro.MyControl.MyTextBox m_txtInput;
		private TorbeTro.MyControl.MyTextBox m_txtPyStart;
		private TorbeTro.MyControl.MyTextNumBox m_numPyCount;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private BraraRen.MyContral.MyDataGridView mygridviewPy;
		private System.Windows.Forms.Panel panel2;
		private BraraRen.MyContral.MyDataGridView mygridviewZz;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Runs obvozo.Startup once, before the first instance of this form is built.
		/// </summary>
		static Frm字典浏览()
		{
			obvozo.Startup();
		}

		/// <summary>
		/// 构造函数.
		/// </summary>
		public Frm字典浏览(Hashtable htb参数, int h每页拼音数)
		{
			// Both fields are set before InitializeComponent runs, so they already hold the
			// caller's values while the controls are being built.
			this.m_htbCha = htb参数;
			this.m_intPyEnd = h每页拼音数;

			InitializeComponent();
		}

		#endregion

		#region 事件处理函数
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
