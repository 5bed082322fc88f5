/*
 * Stores one follow-up form as twenty set-only values: an int? id and nineteen strings, each
 * property writing straight into a private field named with a leading underscore. The members,
 * their names and their order are the same as in DiseaseSurvey, but the two classes share no base
 * type, so adding or renaming a field in one leaves the other unchanged.
 */
namespace App.Model
{
	public class DiseaseFollowUpForm
	{
		/// <summary>
		/// Starts as null, as does every string field, because there is no constructor assigning
		/// defaults.
		/// </summary>
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		private string _lx;
		private string _szxx;
		private string _wxyy;
		private string _qbxs;
		private string _bfz;
		private string _yyqk;
		private string _xdt;
		private string _ndt;
		private string _xx;
		private string _ct;
		private string _nxgzy;
		private string _bz;
		private string _dcr;
		private string _bdcr;
		private string _dcrq;
		/// <summary>
		/// 主键
		/// </summary>
		public int? id
		{
			set{ _id=value;}
		}
		/// <summary>
		/// 身份证
		/// </summary>
		public string sq_sfdm
		{
			set{ _sq_sfdm=value;}
		}
		public string upid
		{
			set{ _upid=value;}
		}
		/// <summary>
		/// 更新日期
		/// </summary>
		public string gxrq
		{
			set{ _gxrq=value;}
		}
		/// <summary>
		/// 疾病名称
		/// </summary>
		public string jbmc
		{
			set{ _jbmc=value;}
		}
		/// <summary>
		/// 类型
		/// </summary>
		public string lx
		{
			set{ _lx=value;}
		}
		public string szxx
		{
			set{ _szxx=value;}
		}
		public string wxyy
		{
			set{ _wxyy=value;}
		}
		public string qbxs
		{
			set{ _qbxs=value;}
		}
		public string bfz
		{
			set{ _bfz=value;}
		}
		public string yyqk
		{
			set{ _yyqk=value;}
		}
		public string xdt
		{
			set{ _xdt=value;}
		}
		public string ndt
		{
			set{ _ndt=value;}
		}
		public string xx
		{
			set{ _xx=value;}
		}
		public string ct
		{
			set{ _ct=value;}
		}
		public string nxgzy
		{
			set{ _nxgzy=value;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string bz
		{
			set{ _bz=value;}
		}
		/// <summary>
		/// 调查人
		/// </summary>
		public string dcr
		{
			set{ _dcr=value;}
		}
		/// <summary>
		/// 补充调查人
		/// </summary>
		public string bdcr
		{
			set{ _bdcr=value;}
		}
		/// <summary>
		/// 调查日期
		/// </summary>
		public string dcrq
		{
			// Assigning again overwrites the earlier value; no history is kept.
			set{ _dcrq=value;}
		}
	}
}
