/*
 * A modal dialog that edits one line of a bill in place. On load it shows the row's name, spec and
 * batch, its jj and lsj prices, the current stock of that batch in bizSysName and the quantity,
 * then focuses the quantity box. OK writes sl and lsj back into the same DataRowView and closes
 * with DialogResult.OK; Cancel leaves the row as it was. Saving the row is left to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;

namespace IxleRen.FrmYf;

public partial class FrmDjEdit : Form
{
	/// <summary>
	/// Edited in place, so the caller's table sees the new values as soon as OK succeeds.
	/// </summary>
	private readonly DataRowView modeRow;

	/// <summary>
	/// Stock scope passed to YkStock.Stock for the stock figure.
	/// </summary>
	private readonly string bizSysName;

	/// <summary>
	/// Only the value "出库" turns on the stock check in btnOk_Click.
	/// </summary>
	private readonly string bizName;

	private DataTable dtData;

	private TorbeTro.MyControl.MyPanel panel1;

	private TorbeTro.MyControl.MyButtonPelmenia btnOk;

	private TorbeTro.MyControl.MyButtonPelmenia btnCancel;

	private Label label1;

	private Label label2;

	private Label label3;

	private Label label4;

	private Label label5;

	private Label label6;

	private Label label7;

	private TorbeTro.MyControl.MyTextNumBox numEdit1;

	private Label label8;

	private TorbeTro.MyControl.MyTextNumBox numEdit2;

	private Label label9;

	private TorbeTro.MyControl.MyTextNumBox numEdit3;

	private Label label10;

	private TorbeTro.MyControl.MyTextNumBox numEdit4;

	private Label label11;

	private Label label12;

	private Label label13;

	private Label label14;

	private Label label15;

	private Label label16;

	private Label label17;

	private TorbeTro.MyControl.MyTextNumBox numEdit5;

	private TorbeTro.MyControl.MyPanel panel2;

	private Label label18;

	private TorbeTro.MyControl.MyTextNumBox numEdit6;

	private IContainer components = null;

	public FrmDjEdit(DataRowView ModeRow, string BizSysName, string BizName)
	{
		bizName = BizName;
		bizSysName = BizSysName;
		modeRow = ModeRow;
		InitializeComponent();
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void GoToNumEdit4(object sender, EventArgs e)
	{
		numEdit4.Focus();
	}

	/// <summary>The line's drug, its prices and stock, its quantity to edit.</summary>
	private void FrmDjEdit_Load(object sender, EventArgs e)
	{
		label2.Text = modeRow["ypmc"] + "　" + modeRow["gg"] + "　批号 " + modeRow["ph"];
		// Prices show up to four decimals and quantities up to two, e.g. 12.50 shows as 12.5.
		numEdit1.Text = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(modeRow["jj"]).ToString("0.####");
		numEdit2.Text = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(modeRow["lsj"]).ToString("0.####");
		// Stock is read once here; btnOk_Click compares against this shown text, not a fresh read.
		numEdit3.Text = IxleRen.YkClass.YkStock.Stock(bizSysName, modeRow["ypbm"], modeRow["ph"]).ToString("0.##");
		numEdit4.Text = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(modeRow["sl"]).ToString("0.##");
		GoToNumEdit4(sender, e);
	}

	/// <summary>确定: the quantity (more than zero, for an issue no more than the batch holds) and the retail price go into the line.</summary>
	private void btnOk_Click(object sender, EventArgs e)
	{
		decimal sl = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(numEdit4.Text);
		// E.g. with 5 in stock, an issue of 6 is refused and 5 is accepted; for any other bizName
		// every positive quantity passes.
		if (sl <= 0) TorbeTro.SelteVia.ZnGeneral.JbMess("数量必须大于零！");
		else if (bizName == "出库" && sl > TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(numEdit3.Text)) TorbeTro.SelteVia.ZnGeneral.JbMess("库存不足（库存 " + numEdit3.Text + "）！");
		else
		{
			modeRow["sl"] = sl;
			// Only the retail price from numEdit2 is written back; the cost price shown in
			// numEdit1 is not.
			modeRow["lsj"] = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(numEdit2.Text);
			DialogResult = DialogResult.OK;
		}
	}
}
