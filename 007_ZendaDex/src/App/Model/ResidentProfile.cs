/*
 * Holds one resident profile as twenty-four values, an int? id and twenty-three strings, each
 * written through a set-only property into a private field of the same name with a leading
 * underscore. No setter reads or changes any other field, so related members must be filled
 * consistently by the caller.
 */
namespace App.Model
{
	public class ResidentProfile
	{
		/// <summary>
		/// Nullable; a new instance has a null id until one is assigned.
		/// </summary>
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _rtxm;
		private string _jhrxm;
		private string _yqtgx;
		private string _lxdh;
		private string _qrsj;
		private string _qcsj;
		private string _qcyy;
		private string _ymhys;
		private string _jzjj;
		private string _crs;
		private string _jkrq;
		private string _jkr;
		private string _ymxx;
		private string _sq_pym;
		private string _sq_wbm;
		private string _sq_sb;
		private string _sq_csrq;
		private string _sq_dakh;
		private string _jtdz;
		private string _fjdz;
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
		/// 入托姓名
		/// </summary>
		public string rtxm
		{
			set{ _rtxm=value;}
		}
		public string jhrxm
		{
			set{ _jhrxm=value;}
		}
		public string yqtgx
		{
			set{ _yqtgx=value;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string lxdh
		{
			set{ _lxdh=value;}
		}
		public string qrsj
		{
			set{ _qrsj=value;}
		}
		/// <summary>
		/// 签出时间
		/// </summary>
		public string qcsj
		{
			// qcsj is text and is not compared with, or checked against, any other time-like
			// field.
			set{ _qcsj=value;}
		}
		/// <summary>
		/// 签出原因
		/// </summary>
		public string qcyy
		{
			set{ _qcyy=value;}
		}
		public string ymhys
		{
			set{ _ymhys=value;}
		}
		public string jzjj
		{
			set{ _jzjj=value;}
		}
		public string crs
		{
			set{ _crs=value;}
		}
		/// <summary>
		/// 建卡日期
		/// </summary>
		public string jkrq
		{
			set{ _jkrq=value;}
		}
		/// <summary>
		/// 建卡人
		/// </summary>
		public string jkr
		{
			set{ _jkr=value;}
		}
		public string ymxx
		{
			set{ _ymxx=value;}
		}
		/// <summary>
		/// 姓名拼音码
		/// </summary>
		public string sq_pym
		{
			// sq_pym is not computed from rtxm or any other member; it stays null unless a caller
			// assigns it, and the same holds for sq_wbm.
			set{ _sq_pym=value;}
		}
		/// <summary>
		/// 姓名五笔码
		/// </summary>
		public string sq_wbm
		{
			set{ _sq_wbm=value;}
		}
		public string sq_sb
		{
			set{ _sq_sb=value;}
		}
		/// <summary>
		/// 出生日期
		/// </summary>
		public string sq_csrq
		{
			// sq_csrq is a string, so no date parsing or age calculation happens here.
			set{ _sq_csrq=value;}
		}
		/// <summary>
		/// 档案号
		/// </summary>
		public string sq_dakh
		{
			set{ _sq_dakh=value;}
		}
		/// <summary>
		/// 家庭地址
		/// </summary>
		public string jtdz
		{
			set{ _jtdz=value;}
		}
		public string fjdz
		{
			set{ _fjdz=value;}
		}
	}
}
