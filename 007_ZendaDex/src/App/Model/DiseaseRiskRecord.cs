/*
 * Carries one disease risk entry as twenty values, an int? id plus nineteen strings, each set
 * through a property without a getter. Code outside can assign a member such as jbmc, but reading
 * it back does not compile, so the stored values are visible only from inside the class.
 */
namespace App.Model
{
	public class DiseaseRiskRecord
	{
		/// <summary>
		/// Nullable, so null marks an instance whose id was never set; zero is a distinct value.
		/// </summary>
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		private string _glfj;
		private string _lx;
		private string _cczdsj;
		private string _zyzz;
		private string _bfz;
		private string _lxy;
		private string _ynfy;
		private string _nfyy;
		private string _fyfy;
		private string _fywzl;
		private string _gxyjcs;
		private string _ybzk;
		private string _shfs;
		private string _dcr;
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
		public string glfj
		{
			set{ _glfj=value;}
		}
		/// <summary>
		/// 类型
		/// </summary>
		public string lx
		{
			set{ _lx=value;}
		}
		/// <summary>
		/// 初次诊断时间
		/// </summary>
		public string cczdsj
		{
			// cczdsj is held as plain text with no conversion to a date, so null or any string is
			// accepted.
			set{ _cczdsj=value;}
		}
		public string zyzz
		{
			set{ _zyzz=value;}
		}
		public string bfz
		{
			set{ _bfz=value;}
		}
		public string lxy
		{
			set{ _lxy=value;}
		}
		public string ynfy
		{
			set{ _ynfy=value;}
		}
		public string nfyy
		{
			set{ _nfyy=value;}
		}
		public string fyfy
		{
			set{ _fyfy=value;}
		}
		public string fywzl
		{
			set{ _fywzl=value;}
		}
		public string gxyjcs
		{
			set{ _gxyjcs=value;}
		}
		public string ybzk
		{
			set{ _ybzk=value;}
		}
		public string shfs
		{
			set{ _shfs=value;}
		}
		/// <summary>
		/// 调查人
		/// </summary>
		public string dcr
		{
			set{ _dcr=value;}
		}
		/// <summary>
		/// 调查日期
		/// </summary>
		public string dcrq
		{
			// As with every setter here, the last assignment wins and no validation runs.
			set{ _dcrq=value;}
		}
	}
}
