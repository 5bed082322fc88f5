/*
 * Holds one record as a nullable integer id plus twenty-nine strings, each in a private field that
 * is null until assigned. Every public member is a property with only a set accessor, so callers
 * can put values into an instance but cannot read them back through this class. Each setter copies
 * its argument into the matching field as given, with no trimming, length or format check, and a
 * later assignment replaces an earlier one. No member depends on another, so properties may be set
 * in any order or left unset.
 */
namespace App.Model
{
	/// <summary>
	/// BirthRegistrationForm:实体类
	/// </summary>
	public class BirthRegistrationForm
	{
		#region Model

		/// <summary>
		/// Being int?, the id can stay unset, and assigning null clears an earlier number: id = 7
		/// then id = null leaves _id null.
		/// </summary>
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _cszbh;
		private string _xsrxm;
		private string _xb;
		private string _csrq;
		private string _csd;
		private string _rq;
		private string _jkzk;
		private string _tz;
		private string _sc;
		private string _mqxt;
		private string _mqsfz;
		private string _mqnl;
		private string _mqgj;
		/// <summary>
		/// _mqxt through _mqmc and _fqxt through _fqmc are two parallel groups with the same
		/// suffixes. Each field has its own setter, so filling one group never changes the other.
		/// </summary>
		private string _mqmc;
		private string _fqxt;
		private string _fqsfz;
		private string _fqnl;
		private string _fqgj;
		private string _fqmc;
		private string _csdd;
		private string _jsjg;
		private string _qzjg;
		private string _jtzz;
		private string _djrq;
		private string _jsy;
		private string _ts;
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
		public string cszbh
		{
			set { _cszbh = value; }
		}
		public string xsrxm
		{
			set { _xsrxm = value; }
		}
		public string xb
		{
			set { _xb = value; }
		}
		public string csrq
		{
			set { _csrq = value; }
		}
		public string csd
		{
			set { _csd = value; }
		}
		public string rq
		{
			set { _rq = value; }
		}
		public string jkzk
		{
			set { _jkzk = value; }
		}
		public string tz
		{
			set { _tz = value; }
		}
		public string sc
		{
			set { _sc = value; }
		}
		public string mqxt
		{
			set { _mqxt = value; }
		}
		public string mqsfz
		{
			set { _mqsfz = value; }
		}
		public string mqnl
		{
			set { _mqnl = value; }
		}
		public string mqgj
		{
			set { _mqgj = value; }
		}
		public string mqmc
		{
			set { _mqmc = value; }
		}
		public string fqxt
		{
			set { _fqxt = value; }
		}
		public string fqsfz
		{
			set { _fqsfz = value; }
		}
		public string fqnl
		{
			set { _fqnl = value; }
		}
		public string fqgj
		{
			set { _fqgj = value; }
		}
		public string fqmc
		{
			set { _fqmc = value; }
		}
		public string csdd
		{
			set { _csdd = value; }
		}
		public string jsjg
		{
			set { _jsjg = value; }
		}
		public string qzjg
		{
			set { _qzjg = value; }
		}
		public string jtzz
		{
			set { _jtzz = value; }
		}
		public string djrq
		{
			set { _djrq = value; }
		}
		public string jsy
		{
			set { _jsy = value; }
		}
		public string ts
		{
			set { _ts = value; }
		}
		#endregion Model

	}
}
