/*
 * Holds one record as a nullable integer id and eighteen strings in private fields that start
 * null. Each property is set-only and copies its argument into its field without any check, so
 * null and empty strings are stored as given. DiabetesFollowUpForm has these same members in the
 * same order plus _dxthy and _yds, so adding or renaming a member here does not carry over to it.
 */
namespace App.Model
{
	/// <summary>
	/// FollowUpVisitRecord:实体类
	/// </summary>
	public class FollowUpVisitRecord
	{

		#region Model

		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		private string _sfrq;
		private string _sffs;
		private string _zyzz;
		private string _tz;
		private string _shfszd;
		private string _hzjc;
		private string _fyycs;
		private string _ywblhy;
		private string _sffl;
		private string _fyqk;
		private string _zzqk;
		private string _xcsfrq;
		private string _bz;
		private string _sfys;
		/// <summary>
		/// int? keeps the id null until assigned, and assigning null later clears any earlier
		/// number.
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
		public string jbmc
		{
			set { _jbmc = value; }
		}
		public string sfrq
		{
			set { _sfrq = value; }
		}
		public string sffs
		{
			set { _sffs = value; }
		}
		public string zyzz
		{
			set { _zyzz = value; }
		}
		public string tz
		{
			set { _tz = value; }
		}
		public string shfszd
		{
			set { _shfszd = value; }
		}
		public string hzjc
		{
			set { _hzjc = value; }
		}
		public string fyycs
		{
			set { _fyycs = value; }
		}
		public string ywblhy
		{
			set { _ywblhy = value; }
		}
		public string sffl
		{
			set { _sffl = value; }
		}
		public string fyqk
		{
			set { _fyqk = value; }
		}
		public string zzqk
		{
			set { _zzqk = value; }
		}
		public string xcsfrq
		{
			set { _xcsfrq = value; }
		}
		public string bz
		{
			set { _bz = value; }
		}
		public string sfys
		{
			set { _sfys = value; }
		}

		#endregion Model

	}
}
