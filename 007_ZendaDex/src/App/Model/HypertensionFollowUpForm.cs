/*
 * Holds one record as a nullable integer id and thirty-four strings, each in a private field that
 * stays null until its property is assigned. Every property is set-only and copies its argument
 * unchanged, with no check on content and no conversion between fields. Names with the sh_ and jc_
 * prefixes form two groups that are stored independently. All six sh_ members, plus _jc_kfxt,
 * _jc_qt, _zz through _tzqt and _yyqk, also appear in OtherRecordForm.
 */
namespace App.Model
{
	/// <summary>
	/// HypertensionFollowUpForm:实体类
	/// </summary>
	public class HypertensionFollowUpForm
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
		/// _bmi is set on its own. Nothing here computes it from _sg or _tz, so it holds exactly
		/// the text the caller assigns, even if that text does not agree with them.
		/// </summary>
		private string _bmi;
		private string _tzqt;
		/// <summary>
		/// _bc_nxg is the only member with the bc_ prefix and belongs to neither prefix group.
		/// </summary>
		private string _bc_nxg;
		private string _sh_tycs;
		private string _sh_tysy;
		private string _sh_ysxg;
		private string _sh_xlzk;
		private string _sh_xy;
		private string _sh_yj;
		/// <summary>
		/// The jc_ group runs from _jc_kfxt to _jc_qt. Only _jc_kfxt and _jc_qt exist in
		/// OtherRecordForm, so the other five have no counterpart there.
		/// </summary>
		private string _jc_kfxt;
		private string _jc_xsg;
		private string _jc_nsg;
		private string _jc_ggn;
		private string _jc_thxhdb;
		private string _jc_xdt;
		private string _jc_qt;
		private string _yyqk;
		private string _jyxg;
		private string _gsqk;
		private string _xymb;
		private string _gsmb;
		private string _xcnjrq;
		private string _njys;
		private string _njrq;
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
		public string bc_nxg
		{
			set { _bc_nxg = value; }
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
		public string jc_xsg
		{
			set { _jc_xsg = value; }
		}
		public string jc_nsg
		{
			set { _jc_nsg = value; }
		}
		public string jc_ggn
		{
			set { _jc_ggn = value; }
		}
		public string jc_thxhdb
		{
			set { _jc_thxhdb = value; }
		}
		public string jc_xdt
		{
			set { _jc_xdt = value; }
		}
		public string jc_qt
		{
			set { _jc_qt = value; }
		}
		public string yyqk
		{
			set { _yyqk = value; }
		}
		public string jyxg
		{
			set { _jyxg = value; }
		}
		public string gsqk
		{
			set { _gsqk = value; }
		}
		public string xymb
		{
			set { _xymb = value; }
		}
		public string gsmb
		{
			set { _gsmb = value; }
		}
		public string xcnjrq
		{
			set { _xcnjrq = value; }
		}
		public string njys
		{
			set { _njys = value; }
		}
		public string njrq
		{
			set { _njrq = value; }
		}
		public string bz
		{
			set { _bz = value; }
		}

		#endregion Model

	}
}
