using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace TorbeTro.FrmSys
{
	public partial class Frm背景设置 : DockContent
	{
		System.Windows.Forms.Panel panel1;
		System.Windows.Forms.Panel panel2;
		System.Windows.Forms.ToolStrip toolStrip1;
		System.Windows.Forms.ToolStripButton toolStripButton1;
		System.Windows.Forms.ToolStripButton toolStripButton2;
		System.Windows.Forms.ToolStripButton toolStripButton3;
		System.Windows.Forms.Panel panelPreview;
		/// <summary>
		/// Empty rather than null until a file is chosen.
		/// </summary>
		string _strFileName="";
		System.ComponentModel.IContainer components=null;
		static Frm背景设置()
		{
			obvozo.Startup();
		}
		public Frm背景设置()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>保存: the chosen picture (none chosen: the default) as sy_set 软件背景设置, shown by the main window.</summary>
		void tsbSave_Click(object sender,EventArgs e)
		{
			if (MyDataConnection.DbHelperMsSql.ExecuteSql("update sy_set set itemvalue=@v where itemname=N'软件背景设置'", new[] { new System.Data.SqlClient.SqlParameter("@v", _strFileName) }) == 0)
				MyDataConnection.DbHelperMsSql.ExecuteSql("insert into sy_set (itemname, itemvalue) values (N'软件背景设置', @v)", new[] { new System.Data.SqlClient.SqlParameter("@v", _strFileName) });
			ZnGeneral.JbMess("保存成功！");
		}
		void tsbClose_Click(object sender,EventArgs e)
		{
			Close ();
		}
		/// <summary>
		/// Has the EventHandler signature so it can hook resize or load events and re-centre the
		/// preview each time.
		/// </summary>
		void CenterPreview(object sender,EventArgs e)
		{
			MyContClass.PanelCenter(panelPreview,this);
		}
	}
}
