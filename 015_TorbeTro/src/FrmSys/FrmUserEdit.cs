using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
namespace TorbeTro.FrmSys
{
	public partial class FrmUserEdit:System.Windows.Forms.Form
	{
		readonly DataRow _row;
		readonly DataTable _table;

		MyTextBox myTextBox1;
		MyPanel myPanel1;
		MyTextBox myTextBox2;
		Label label1;
		Label label2;
		MyTextBox myTextBox3;
		Label label3;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		System.ComponentModel.IContainer components=null;
		static FrmUserEdit()
		{
			obvozo.Startup();
		}
        public FrmUserEdit(DataRow row,DataTable table,string userType)
		{
			// Keeps the references as passed, so edits through _row change the caller's table
			// directly.
			_row=row;_table=table;
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Exact, case-sensitive match on this one string. Any other value, including null or a
			// padded string, locks both fields.
			if (userType!="系统管理员")
			{
				myTextBox3.Enabled=false;
				myTextBox1.Enabled=false;
			}
		}
		void FrmUserEdit_Load(object sender,EventArgs e)
		{
			TorbeTro.ZnForm.ZnControl.MyShowText(myPanel1,_row);
		}
		void tsbSave_Click(object sender,EventArgs e)
		{
			TorbeTro.ZnForm.ZnControl.MyUpdText(myPanel1,_row);
			TorbeTro.ZnForm.ZnControl.MySaveRow(_row,_row.RowState==DataRowState.Detached?"NEW":"UPD");
			Close();
		}
		void tsbClose_Click(object sender,EventArgs e)
		{
			Close();
		}
    }
}
