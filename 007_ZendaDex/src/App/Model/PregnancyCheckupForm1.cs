/*
 * Holds one record as a nullable integer id and twenty-two strings in private fields that stay
 * null until assigned. Each property has only a set accessor that stores its argument unchanged,
 * so an instance can be filled in any order but not read back through this class. It shares _sfrq,
 * _rz, _tz, _zz and _sfys with PregnancyCheckupForm2, but has _ccsfrq where that class has
 * _xcsfrq.
 */
namespace App.Model
{
	/// <summary>
	/// PregnancyCheckupForm1:实体类
	/// </summary>
	public class PregnancyCheckupForm1
	{
		#region Model

		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _sfrq;
		private string _rz;
		private string _zfxx;
		private string _rc;
		private string _cc;
		private string _mcyj;
		private string _ycq;
		private string _jws;
		private string _jts;
		private string _sss;
		private string _rcs;
		private string _ybzk;
		private string _tz;
		private string _fkjc;
		private string _hzjc;
		private string _ztpj;
		private string _zz;
		/// <summary>
		/// This member is named _ccsfrq rather than _xcsfrq, so code that fills both pregnancy
		/// checkup classes by member name must map it by hand.
		/// </summary>
		private string _ccsfrq;
		private string _sfys;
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
		public string sfrq
		{
			set { _sfrq = value; }
		}
		public string rz
		{
			set { _rz = value; }
		}
		public string zfxx
		{
			set { _zfxx = value; }
		}
		public string rc
		{
			set { _rc = value; }
		}
		public string cc
		{
			set { _cc = value; }
		}
		public string mcyj
		{
			set { _mcyj = value; }
		}
		public string ycq
		{
			set { _ycq = value; }
		}
		public string jws
		{
			set { _jws = value; }
		}
		public string jts
		{
			set { _jts = value; }
		}
		public string sss
		{
			set { _sss = value; }
		}
		public string rcs
		{
			set { _rcs = value; }
		}
		public string ybzk
		{
			set { _ybzk = value; }
		}
		public string tz
		{
			set { _tz = value; }
		}
		public string fkjc
		{
			set { _fkjc = value; }
		}
		public string hzjc
		{
			set { _hzjc = value; }
		}
		public string ztpj
		{
			set { _ztpj = value; }
		}
		public string zz
		{
			set { _zz = value; }
		}
		public string ccsfrq
		{
			set { _ccsfrq = value; }
		}
		public string sfys
		{
			set { _sfys = value; }
		}
		#endregion Model

	}
}
