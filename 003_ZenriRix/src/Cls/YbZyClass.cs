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

		/// <summary>Inpatient detail lines as the scheme (农合分类 or "医保") takes them: a copy, the caller renumbers it.</summary>
		public static DataTable GetZyMxCl(DataTable dt, string strFl)
		{
			return dt.Copy();
		}

		/// <summary>Item type code of a reimbursement class (报销类别): 甲类 1, 乙类 2, others 3.</summary>
		public static string GetYpBxlb(string YP_BXLB)
		{
			return YP_BXLB.StartsWith("甲") ? "1" : YP_BXLB.StartsWith("乙") ? "2" : "3";
		}

    }
}
