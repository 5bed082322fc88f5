using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace TorbeTro.FrmSys
{
	public partial class FrmUserBrow : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		string _strUserType;
		const string _strTableName = "sy_user";
		System.Windows.Forms.ImageList imageList1;
		TorbeTro.MyControl.MyC1FlexGrid flexGrid;
		System.Windows.Forms.ToolStrip toolStrip1;
		System.Windows.Forms.ToolStripButton toolStripButton1;
		System.Windows.Forms.ToolStripButton toolStripButton2;
		System.Windows.Forms.ToolStripButton toolStripButton3;
		System.Windows.Forms.ToolStripButton toolStripButton4;
		System.Windows.Forms.ToolStripButton toolStripButton5;
		System.Windows.Forms.Panel panel1;
		System.Windows.Forms.Panel panel2;
		System.Windows.Forms.Label label1;
		/// <summary>
		/// Starts as an empty table with no columns, so the grid shows nothing until rows are
		/// loaded into it.
		/// </summary>
		System.Data.DataTable _dtUser=new System.Data.DataTable();
		readonly BindingSource _bindingSource=new BindingSource();
		System.ComponentModel.IContainer components=null;
        /// <summary>
        /// Runs once per process, before the first FrmUserBrow is created or any static member is
        /// used.
        /// </summary>
        static FrmUserBrow()
        {
            obvozo.Startup();
        }
        public FrmUserBrow()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// Closing goes through the normal Form.Close path, so FormClosing handlers can still
        /// cancel it.
        /// </summary>
        void tsbClose_Click(object sender,EventArgs e)
		{
            base.Close ();
		}
		void FrmUserBrow_Load(object sender,EventArgs e)
		{
			_strUserType=TorbeTro.SelteVia.ZnPublicClass.StrUsLx;
			_dtUser=TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from "+_strTableName+" order by yhdm");
			_bindingSource.DataSource=_dtUser;
			flexGrid.DataSource=_bindingSource;
		}
		void tsbAdd_Click(object sender,EventArgs e)
		{
			using (FrmUserEdit f=new FrmUserEdit(_dtUser.NewRow(),_dtUser,_strUserType)) f.ShowDialog(this);
		}
		void tsbEdit_Click(object sender,EventArgs e)
		{
			DataRow dr=flexGrid.MySelRowEvent();
			if (dr!=null) using (FrmUserEdit f=new FrmUserEdit(dr,_dtUser,_strUserType)) f.ShowDialog(this);
		}
		void tsbDel_Click(object sender,EventArgs e)
		{
			if (flexGrid.MyDeleteBeforeTrue(1)) flexGrid.MyDeleteDtRow();
		}
	}
}
