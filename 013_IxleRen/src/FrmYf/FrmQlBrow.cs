using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf;

public partial class FrmQlBrow : DockContent
{
	private DataTable dtMain;

	private TorbeTro.MyControl.MyPanel panel1;

	private MyDataGridView dgvMain;

	private TextBox txtFind;

	private Label label1;

	private Label label2;

	private TorbeTro.MyControl.MyButtonPelmenia btnFind;

	private TorbeTro.MyControl.MyPanel panel2;

	private TorbeTro.MyControl.MyPanel panel3;

	private ToolStrip toolStrip1;

	private ToolStripButton toolStripButton1;

	private ToolStripButton toolStripButton2;

	private ToolStripButton toolStripButton3;

	private ToolStripButton toolStripButton4;

	private ToolStripDropDownButton toolStripDropDownButton1;

	private ToolStripMenuItem toolStripMenuItem1;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripMenuItem toolStripMenuItem2;

	private ToolStripButton toolStripButton5;

	private ToolStripButton toolStripButton6;

	private RadioButton radioButton1;

	private RadioButton radioButton2;

	private Label label3;

	private RadioButton radioButton3;

	private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();

	private readonly BindingSource bindingSource = new BindingSource();

	private readonly string bizName = "";

	private IContainer components = null;

	/// <summary>
	/// Without a name, bizName stays empty and is not upper-cased.
	/// </summary>
	public FrmQlBrow()
	{
		InitializeComponent();
	}

	public FrmQlBrow(string BizName)
	{
		// Upper-cased to match the casing the requisition form uses for its name.
		bizName = BizName.ToUpper();
		InitializeComponent();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// One handler serves all three radio buttons and reruns the search. Like the requisition form,
	/// a switch raises it for both the old and the new button.
	/// </summary>
	private void radioButton_CheckedChanged(object sender, EventArgs e)
	{
		btnFind_Click(sender, e);
	}

	private void btnHelp_Click(object sender, EventArgs e)
	{
		ZnGeneral.ShowHelp("1004");
	}


    /// <summary>请领单 of this business.</summary>
    private void btnFind_Click(object sender, EventArgs e)
    {
    	dtMain = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "y" + bizName + "_qlmain", "", "id") ?? new DataTable();
    	bindingSource.DataSource = dtMain;
    	dgvMain.DataSource = bindingSource;
    }
}
