/*
 * Holds one record as a nullable integer id and fourteen strings in private fields that are null
 * until set. Each property is set-only and copies its argument into its field with no check. Null
 * and empty values are kept as given, and later assignments overwrite earlier ones.
 */
namespace App.Model
{
	/// <summary>
	/// PregnancyCheckupForm2:实体类
	/// </summary>
	public class PregnancyCheckupForm2
	{
		#region Model

		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _sfrq;
		private string _rz;
		private string _zs;
		private string _tz;
		private string _ckjc;
		private string _ct;
		private string _fl;
		private string _zd;
		private string _zz;
		/// <summary>
		/// This member is named _xcsfrq here, as in HealthExamForm, but _ccsfrq in
		/// PregnancyCheckupForm1.
		/// </summary>
		private string _xcsfrq;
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
		public string zs
		{
			set { _zs = value; }
		}
		public string tz
		{
			set { _tz = value; }
		}
		public string ckjc
		{
			set { _ckjc = value; }
		}
		public string ct
		{
			set { _ct = value; }
		}
		public string fl
		{
			set { _fl = value; }
		}
		public string zd
		{
			set { _zd = value; }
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
