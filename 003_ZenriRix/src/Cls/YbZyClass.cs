using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using Configuration.Models;

namespace ZenriRix.Cls
{
    /// <summary>
    /// Holds only static state, so every instance shares one MyCommon, one Cfgl and one insurance
    /// type read at type load.
    /// </summary>
    public class YbZyClass
    {
		static readonly MyCommon _mycommon = new MyCommon();
		static readonly Cfgl _cfgl = new Cfgl();
		static DataTable _dtYpxxb;
		static readonly string _strYb = CfPublic.GetYbLx();

		/// <summary>
		/// The detail lines (zy_cfq) as the scheme strFl (a 农合 class such as 黔合, 百合, 农合, or "医保") takes them, in a new
		/// table the caller numbers: lines of no amount are left out; each line carries its item type (xy_ds, from its
		/// reimbursement class yp_bxlb); for the 农合 classes a line with no matched code (ypmc) goes under the hospital's code.
		/// </summary>
		public static DataTable GetZyMxCl(DataTable dt, string strFl)
		{
			DataTable r = dt.Clone();
			foreach (DataRow dr in dt.Rows)
			{
				if (dr.RowState == DataRowState.Deleted || dt.Columns.Contains("xy_se") && TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["xy_se"]) == 0) continue;
				DataRow n = r.Rows.Add(dr.ItemArray);
				if (r.Columns.Contains("xy_ds") && r.Columns.Contains("yp_bxlb") && string.IsNullOrEmpty(n["xy_ds"].ToString())) n["xy_ds"] = GetYpBxlb(n["yp_bxlb"].ToString());
				if (strFl != "医保" && r.Columns.Contains("ypmc") && r.Columns.Contains("xmbm") && string.IsNullOrEmpty(n["ypmc"].ToString())) n["ypmc"] = n["xmbm"];
			}
			return r;
		}

		/// <summary>Item type code of a reimbursement class (报销类别): 甲类 1, 乙类 2, others 3.</summary>
		public static string GetYpBxlb(string YP_BXLB)
		{
			return YP_BXLB.StartsWith("甲") ? "1" : YP_BXLB.StartsWith("乙") ? "2" : "3";
		}

    }
}
