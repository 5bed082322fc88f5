/*
 * Holds one record as a nullable integer id and nineteen strings in private fields, null until
 * assigned. Each property has only a setter that stores its argument as given, so values can be
 * filled in but not read through this class. Its last members, _fl, _zd, _zz, _xcsfrq and _sfys,
 * also appear in PregnancyCheckupForm2, although here _cl sits between _zd and _zz.
 */
namespace App.Model
{
	/// <summary>
	/// HealthExamForm:实体类
	/// </summary>
	public class HealthExamForm
	{
		#region Model

		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _sfrq;
		private string _tw;
		private string _jkqk;
		private string _xlzk;
		private string _xy;
		private string _rf;
		private string _el;
		private string _zg;
		private string _sk;
		private string _qt;
		private string _fl;
		private string _zd;
		private string _cl;
		private string _zz;
		private string _xcsfrq;
		private string _sfys;
		/// <summary>
		/// id is int?, so leaving it unset or assigning null keeps _id null: id = 3 then id = null
		/// ends at null.
		/// </summary>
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
		public string tw
		{
			set { _tw = value; }
		}
		public string jkqk
		{
			set { _jkqk = value; }
		}
		public string xlzk
		{
			set { _xlzk = value; }
		}
		public string xy
		{
			set { _xy = value; }
		}
		public string rf
		{
			set { _rf = value; }
		}
		public string el
		{
			set { _el = value; }
		}
		public string zg
		{
			set { _zg = value; }
		}
		public string sk
		{
			set { _sk = value; }
		}
		public string qt
		{
			set { _qt = value; }
		}
		public string fl
		{
			set { _fl = value; }
		}
		public string zd
		{
			set { _zd = value; }
		}
		public string cl
		{
			set { _cl = value; }
		}
		public string zz
		{
			set { _zz = value; }
		}
		public string xcsfrq
		{
			set { _xcsfrq = value; }
		}
		public string sfys
		{
			set { _sfys = value; }
		}
		#endregion Model

	}
}
