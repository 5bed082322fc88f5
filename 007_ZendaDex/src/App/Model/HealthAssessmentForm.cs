/*
 * Holds one record as a nullable integer id and twenty-five strings, each in a private field that
 * is null until assigned. All properties are set-only: each setter writes its argument to the
 * matching field unchanged, without validation, and a repeat assignment overwrites. Several names
 * resemble members of FollowUpVisitRecord but differ from them. Code that fills both classes from
 * the same data must map those members one by one rather than by name.
 */
namespace App.Model
{
	/// <summary>
	/// HealthAssessmentForm:实体类
	/// </summary>
	public class HealthAssessmentForm
	{

		#region Model

		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		private string _sfrq;
		private string _mqzz;
		private string _zzl;
		private string _smqk;
		private string _ysqk;
		private string _sfgnqk;
		private string _wxxwpg;
		private string _hbyx;
		private string _qtjb;
		private string _slsjc;
		private string _yyqk;
		private string _ywblhy;
		/// <summary>
		/// This member is named _fyycx here but _fyycs in FollowUpVisitRecord, so a name-based fill
		/// of both classes would skip it.
		/// </summary>
		private string _fyycx;
		private string _zlxg;
		private string _kfcs;
		private string _sffl;
		private string _pgfl;
		private string _sfzz;
		private string _zdyj;
		/// <summary>
		/// This member is named _xcsfsj here, whereas FollowUpVisitRecord and HealthExamForm use
		/// _xcsfrq, so the two names must be mapped explicitly.
		/// </summary>
		private string _xcsfsj;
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
		public string jbmc
		{
			set { _jbmc = value; }
		}
		public string sfrq
		{
			set { _sfrq = value; }
		}
		public string mqzz
		{
			set { _mqzz = value; }
		}
		public string zzl
		{
			set { _zzl = value; }
		}
		public string smqk
		{
			set { _smqk = value; }
		}
		public string ysqk
		{
			set { _ysqk = value; }
		}
		public string sfgnqk
		{
			set { _sfgnqk = value; }
		}
		public string wxxwpg
		{
			set { _wxxwpg = value; }
		}
		public string hbyx
		{
			set { _hbyx = value; }
		}
		public string qtjb
		{
			set { _qtjb = value; }
		}
		public string slsjc
		{
			set { _slsjc = value; }
		}
		public string yyqk
		{
			set { _yyqk = value; }
		}
		public string ywblhy
		{
			set { _ywblhy = value; }
		}
		public string fyycx
		{
			set { _fyycx = value; }
		}
		public string zlxg
		{
			set { _zlxg = value; }
		}
		public string kfcs
		{
			set { _kfcs = value; }
		}
		public string sffl
		{
			set { _sffl = value; }
		}
		public string pgfl
		{
			set { _pgfl = value; }
		}
		public string sfzz
		{
			set { _sfzz = value; }
		}
		public string zdyj
		{
			set { _zdyj = value; }
		}
		public string xcsfsj
		{
			set { _xcsfsj = value; }
		}
		public string sfys
		{
			set { _sfys = value; }
		}

		#endregion Model

	}
}
