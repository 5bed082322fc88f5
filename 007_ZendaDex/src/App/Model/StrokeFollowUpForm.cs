/*
 * Holds one record as a nullable integer id and nineteen strings in private fields, each null
 * until its property is assigned. All properties are set-only and store their argument unchanged,
 * with no checks. The member list matches FollowUpRecord in names, types and order. A member added
 * to either class has no counterpart in the other until it is added there too.
 */
namespace App.Model
{
	/// <summary>
	/// StrokeFollowUpForm:实体类
	/// </summary>
	public class StrokeFollowUpForm
	{

		#region Model

		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		private string _yncxt;
		private string _cxtjgsj;
		private string _bcxy;
		private string _bcxl;
		private string _bctz;
		private string _zyzz;
		private string _ynnlss;
		private string _yskz;
		private string _yyqk;
		private string _zyqk;
		private string _zdyj;
		private string _yyrq;
		/// <summary>
		/// _sfr and _bsfr have separate setters, so assigning one leaves the other null if it was
		/// never set.
		/// </summary>
		private string _sfr;
		private string _bsfr;
		private string _sfrq;
		public int? id
		{
			set { _id = value; }
		}
		public string sq_sfdm
		{
			set { _sq_sfdm = value; }
		}
		public string upid
		{
			set { _upid = value; }
		}
		public string gxrq
		{
			set { _gxrq = value; }
		}
		public string jbmc
		{
			set { _jbmc = value; }
		}
		public string yncxt
		{
			set { _yncxt = value; }
		}
		public string cxtjgsj
		{
			set { _cxtjgsj = value; }
		}
		public string bcxy
		{
			set { _bcxy = value; }
		}
		public string bcxl
		{
			set { _bcxl = value; }
		}
		public string bctz
		{
			set { _bctz = value; }
		}
		public string zyzz
		{
			set { _zyzz = value; }
		}
		public string ynnlss
		{
			set { _ynnlss = value; }
		}
		public string yskz
		{
			set { _yskz = value; }
		}
		public string yyqk
		{
			set { _yyqk = value; }
		}
		public string zyqk
		{
			set { _zyqk = value; }
		}
		public string zdyj
		{
			set { _zdyj = value; }
		}
		public string yyrq
		{
			set { _yyrq = value; }
		}
		public string sfr
		{
			set { _sfr = value; }
		}
		public string bsfr
		{
			set { _bsfr = value; }
		}
		public string sfrq
		{
			set { _sfrq = value; }
		}

		#endregion Model

	}
}
