/*
 * Holds one record as a nullable integer id and twenty-eight strings in private fields, each null
 * until its property is assigned. Every property is set-only and writes its argument to its field
 * unchanged, with no check and no value derived from another. It shares _zz through _tzqt, the six
 * sh_ members, _jc_kfxt, _jc_qt and _yyqk with HypertensionFollowUpForm. It also shares _yyrq,
 * _sfr, _bsfr, _sfrq and _yskz with FollowUpRecord.
 */
namespace App.Model
{
	/// <summary>
	/// OtherRecordForm:实体类
	/// </summary>
	public class OtherRecordForm
	{

		#region Model

		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		private string _zz;
		private string _xx;
		private string _xn;
		private string _sg;
		private string _tz;
		/// <summary>
		/// As in HypertensionFollowUpForm, _bmi is stored as given and is not computed from _sg or
		/// _tz.
		/// </summary>
		private string _bmi;
		private string _tzqt;
		private string _sh_tycs;
		private string _sh_tysy;
		private string _sh_ysxg;
		private string _sh_xlzk;
		private string _sh_xy;
		private string _sh_yj;
		private string _jc_kfxt;
		/// <summary>
		/// Only two jc_ members exist here, so values for the other five jc_ fields of
		/// HypertensionFollowUpForm have nowhere to go in this class.
		/// </summary>
		private string _jc_qt;
		private string _yyqk;
		private string _yyrq;
		private string _sfr;
		private string _bsfr;
		private string _sfrq;
		private string _yskz;
		private string _qtzl;
		private string _sfzd;
		private string _bz;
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
		public string zz
		{
			set { _zz = value; }
		}
		public string xx
		{
			set { _xx = value; }
		}
		public string xn
		{
			set { _xn = value; }
		}
		public string sg
		{
			set { _sg = value; }
		}
		public string tz
		{
			set { _tz = value; }
		}
		public string bmi
		{
			set { _bmi = value; }
		}
		public string tzqt
		{
			set { _tzqt = value; }
		}
		public string sh_tycs
		{
			set { _sh_tycs = value; }
		}
		public string sh_tysy
		{
			set { _sh_tysy = value; }
		}
		public string sh_ysxg
		{
			set { _sh_ysxg = value; }
		}
		public string sh_xlzk
		{
			set { _sh_xlzk = value; }
		}
		public string sh_xy
		{
			set { _sh_xy = value; }
		}
		public string sh_yj
		{
			set { _sh_yj = value; }
		}
		public string jc_kfxt
		{
			set { _jc_kfxt = value; }
		}
		public string jc_qt
		{
			set { _jc_qt = value; }
		}
		public string yyqk
		{
			set { _yyqk = value; }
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
		public string yskz
		{
			set { _yskz = value; }
		}
		public string qtzl
		{
			set { _qtzl = value; }
		}
		public string sfzd
		{
			set { _sfzd = value; }
		}
		public string bz
		{
			set { _bz = value; }
		}

		#endregion Model

	}
}
