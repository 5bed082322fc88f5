/*
 * A detail dialog for one item row. It fills five labels from the row and binds one grid to the
 * item's batches in y{bizName}_kcxxb, ordered by yxq. A second grid shows its movements from
 * query_rcfzcx, ordered by rq. It also shows a stock figure from YkStock.Stock.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;

namespace IxleRen.FrmYf;

public partial class FrmMx : Form
{
	private readonly DataRow modeRow;

	private readonly string bizName;

	private MyTabControl tabControl1;

	private TabPage tabPage1;

	private TabPage tabPage2;

	private TorbeTro.MyControl.MyPanel panel1;

	private Label label1;

	private Label label2;

	private Label label3;

	private Label label4;

	private Label label5;

	private Label label6;

	private Label label7;

	private Label label8;

	private Label label9;

	private Label label10;

	private Label label11;

	private Label label12;

	private MyDataGridView dgvDetail1;

	private MyDataGridView dgvDetail2;

	private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();

	private IContainer components = null;

	public FrmMx(DataRow ModeRow, string BizName)
	{
		modeRow = ModeRow;
		bizName = BizName;
		InitializeComponent();
	}

	/// <summary>The drug's batches in the stock of bizName (y{bizName}_kcxxb) and its receipts, issues and adjustments.</summary>
	private void FrmMx_Load(object sender, System.EventArgs e)
	{
		string[] c = { "ypbm", "ypmc", "gg", "dw", "cd" };
		var v = new[] { label2, label4, label6, label8, label10 };
		// A column missing from the row's table leaves its label blank instead of throwing, so
		// rows from narrower tables still open.
		for (int i = 0; i < c.Length; i++) v[i].Text = modeRow.Table.Columns.Contains(c[i]) ? modeRow[c[i]].ToString() : "";
		var bm = IxleRen.YkClass.YkStock.P("@bm", modeRow["ypbm"].ToString());
		dgvDetail1.DataSource = IxleRen.YkClass.YkStock.Query("", "select * from y" + bizName + "_kcxxb where ypbm=@bm order by yxq", bm);
		// Each query gets its own @bm parameter object rather than sharing bm.
		dgvDetail2.DataSource = IxleRen.YkClass.YkStock.Query("", "select * from query_rcfzcx where ypbm=@bm order by rq", IxleRen.YkClass.YkStock.P("@bm", modeRow["ypbm"].ToString()));
		// Null goes where FrmDjEdit passes a batch ph, so no single batch is named.
		label12.Text = "库存 " + IxleRen.YkClass.YkStock.Stock(bizName, modeRow["ypbm"], null).ToString("0.##");
	}
}
