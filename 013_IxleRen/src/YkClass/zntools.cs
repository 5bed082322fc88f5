using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.MyContral;
namespace IxleRen.YkClass
{
	public class ZnYkClass
	{
		private static readonly MyCommon Mycommon = new MyCommon();
		public static void GetHelp()
		{
			ZnGeneral.JbMess("需要先在药品基本信息表中：\r\n\r\n设置抗菌药类别、抗菌分级管理、DDD值、DDD单位。");
		}


	    /// <summary>Whether the operator may edit drug prices (sy_set item 允许修改药品价格 = 1).</summary>
	    public static bool GetEditYpjg()
	    {
	    	return CfPublic.GetSqlCfg("允许修改药品价格") == "1";
	    }

	    /// <summary>Fills the empty dept/doctor (ks, ys) of the bound rows with the operator's dept.</summary>
	    public static void UpdateKsys(BindingSource bs)
	    {
	    	if (!(bs.DataSource is System.Data.DataTable dt) || !dt.Columns.Contains("ks")) return;
	    	foreach (System.Data.DataRow dr in dt.Rows)
	    		if (dr.RowState != System.Data.DataRowState.Deleted && dr["ks"].ToString() == "") dr["ks"] = ZnPublicClass.StrKs;
	    }

	    /// <summary>Colours a row by its state: priced (hj), charged (sj), dispensed (fy).</summary>
	    public static void RowPrePaint_hj_sj_fy(DataGridView dgv, DataGridViewRowPrePaintEventArgs e)
	    {
	    	if (!(dgv.Rows[e.RowIndex].DataBoundItem is System.Data.DataRowView drv)) return;
	    	string s = drv.Row.Table.Columns.Contains("zt") ? drv["zt"].ToString() : "";
	    	dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = s == "发药" ? System.Drawing.Color.Gray : s == "收费" ? System.Drawing.Color.Blue : System.Drawing.Color.Black;
	    }

	    /// <summary>Paints the row in color when the cell strCol holds strValue (bBack: back colour, else fore colour).</summary>
	    public static void GetRowColor(DataGridView dgv, string strCol, string strValue, System.Drawing.Color color, DataGridViewRowPrePaintEventArgs e, bool bBack)
	    {
	    	if (e.RowIndex < 0 || !dgv.Columns.Contains(strCol) || !string.Equals(dgv.Rows[e.RowIndex].Cells[strCol].Value?.ToString(), strValue, System.StringComparison.OrdinalIgnoreCase)) return;
	    	if (bBack) dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = color; else dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = color;
	    }

	    /// <summary>Adds a row (column, value pairs) to dt and to its table; the error text, "" when saved.</summary>
	    public static string AddRow(System.Data.DataTable dt, string strErr, params object[] colVals)
	    {
	    	if (strErr != "") return strErr;
	    	try
	    	{
	    		System.Data.DataRow dr = dt.NewRow();
	    		for (int i = 0; i < colVals.Length; i += 2) dr[(string)colVals[i]] = colVals[i + 1] ?? System.DBNull.Value;
	    		TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr);
	    		dt.Rows.Add(dr);
	    		return "";
	    	}
	    	catch (System.Exception ex)
	    	{
	    		return ex.Message;
	    	}
	    }

	    /// <summary>A query with its values as parameters @p0, @p1 ... (an empty table when it fails).</summary>
	    public static System.Data.DataTable Sql(string strSql, params object[] vals)
	    {
	    	return TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql(strSql, Parms(vals)) ?? new System.Data.DataTable();
	    }

	    /// <summary>A statement with its values as parameters @p0, @p1 ...; the rows it touched.</summary>
	    public static int Exec(string strSql, params object[] vals)
	    {
	    	return TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql(strSql, Parms(vals));
	    }

	    private static System.Data.SqlClient.SqlParameter[] Parms(object[] vals)
	    {
	    	var ps = new System.Data.SqlClient.SqlParameter[vals.Length];
	    	for (int i = 0; i < vals.Length; i++) ps[i] = new System.Data.SqlClient.SqlParameter("@p" + i, vals[i] ?? System.DBNull.Value);
	    	return ps;
	    }

	    /// <summary>The controls' texts, in order, into the columns after the id of dr (a new row of dt when null), saved; the error text, "" when saved.</summary>
	    public static string ControlsToRow(System.Data.DataTable dt, System.Data.DataRow dr, params Control[] ctls)
	    {
	    	try
	    	{
	    		System.Data.DataRow row = dr ?? dt.NewRow();
	    		int k = 0;
	    		foreach (System.Data.DataColumn dc in dt.Columns)
	    			if (dc.ColumnName.ToLower() != "id" && k < ctls.Length)
	    			{
	    				string s = ctls[k].Text.Trim();
	    				row[dc] = ctls[k] is DateTimePicker p ? p.Value : s == "" ? (object)System.DBNull.Value : s;
	    				k++;
	    			}
	    		if (dr == null) { TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(row); dt.Rows.Add(row); }
	    		else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(row);
	    		return "";
	    	}
	    	catch (System.Exception ex)
	    	{
	    		return ex.Message;
	    	}
	    }

	    /// <summary>The start and the day after the end of a date range "yyyy-MM-dd,yyyy-MM-dd" (Mydatetime RunQzrq); today when none is chosen.</summary>
	    public static System.DateTime[] Qzrq(string strQzrq)
	    {
	    	string[] a = (strQzrq ?? "").Split(',');
	    	System.DateTime d1, d2;
	    	if (a.Length != 2 || !System.DateTime.TryParse(a[0], out d1) || !System.DateTime.TryParse(a[1], out d2)) d1 = d2 = System.DateTime.Today;
	    	return new[] { d1.Date, d2.Date.AddDays(1) };
	    }

	    /// <summary>The antibiotic-use figures of a group of visits (query_kjywsyzy): visits, visits with antibiotics and their rate, drug and
	    /// antibiotic amounts and the share, DDDs, days in hospital and the use density (DDDs per 100 days), visits by grading.</summary>
	    public const string KjywSums = "count(*) rc, sum(case when kjje>0 then 1 else 0 end) kjrc, round(100.0*sum(case when kjje>0 then 1 else 0 end)/count(*),2) syl, "
	    	+ "isnull(sum(ypje),0) ypje, isnull(sum(kjje),0) kjje, isnull(round(100.0*sum(kjje)/nullif(sum(ypje),0),2),0) zb, isnull(sum(ddds),0) ddds, isnull(sum(ts),0) ts, "
	    	+ "isnull(round(100.0*sum(ddds)/nullif(sum(ts),0),2),0) qd, sum(case when kjfj=N'非限制' then 1 else 0 end) fxz, sum(case when kjfj=N'限制' then 1 else 0 end) xz, "
	    	+ "sum(case when kjfj=N'特殊' then 1 else 0 end) tsj";

	    /// <summary>Fills a tree from rows (bh, mc, sjbh: the parent's bh); each node's Tag is its row.</summary>
	    public static void FillTree(TreeView tv, System.Data.DataTable dt)
	    {
	    	tv.Nodes.Clear();
	    	var nodes = new System.Collections.Generic.Dictionary<string, TreeNode>();
	    	foreach (System.Data.DataRow dr in dt.Rows) nodes[dr["bh"].ToString()] = new TreeNode(dr["mc"].ToString()) { Tag = dr };
	    	foreach (System.Data.DataRow dr in dt.Rows)
	    	{
	    		TreeNode parent;
	    		(nodes.TryGetValue(dr["sjbh"].ToString(), out parent) ? parent.Nodes : tv.Nodes).Add(nodes[dr["bh"].ToString()]);
	    	}
	    	tv.ExpandAll();
	    }

	    /// <summary>Copies the grid's current row, cell by cell after the id, into the controls.</summary>
	    public static void RowToControls(DataGridView dgv, params Control[] ctls)
	    {
	    	if (dgv.CurrentRow == null) return;
	    	int k = 0;
	    	foreach (DataGridViewCell c in dgv.CurrentRow.Cells)
	    		if (dgv.Columns[c.ColumnIndex].Name.ToLower() != "id" && k < ctls.Length)
	    		{
	    			if (ctls[k] is DateTimePicker p) p.Value = c.Value is System.DateTime d ? d : System.DateTime.Now; else ctls[k].Text = c.Value?.ToString();
	    			k++;
	    		}
	    }
	}
	public class ZnYySound
	{
		private static readonly MyCommon Mycommon = new MyCommon();
		/// <summary>
		/// Both settings are read once, when the type is first used; later changes need a restart.
		/// </summary>
		private static readonly string StrPortCur = valvalio.MyClass.CfPublic.GetSqlCfg("Query语音系统端口");
		private static readonly string StrSoundStyle = valvalio.MyClass.CfPublic.GetSqlCfg("MacSoft");
		/// <summary>
		/// SFQDll.dll is only resolved on the first call; if absent, that call throws
		/// DllNotFoundException.
		/// </summary>
		[DllImport("SFQDll.dll")]
		private static extern void SendToSFQ(string port, string style, string content, string counter, string reserved);
	}
}
