/*
 * Holds the values of one consultation entry, each written through a public property that has only
 * a setter and copies its argument into the matching private field. No member reads the fields
 * back, checks them or ties one to another, so an instance is filled by assignment and any format
 * rules live with the caller.
 */
namespace App.Model
{
	public class ConsultationRecord
	{
		/// <summary>
		/// Nullable, so a freshly constructed instance has no id at all rather than zero.
		/// </summary>
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		private string _lctz;
		private string _fbyy;
		/// <summary>
		/// Kept as text like every other date-like member here; nothing parses it, so null or any
		/// string is stored unchanged.
		/// </summary>
		private string _qzrq;
		private string _qzdw;
		private string _qzyj;
		private string _brzg;
		private string _xy;
		private string _qzqtz;
		private string _jkstz;
		private string _fsrq;
		private string _bz;
		private string _jkr;
		private string _jkrq;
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
		/// 临床表征
		/// </summary>
		public string lctz
		{
			set{ _lctz=value;}
		}
		/// <summary>
		/// 发病原因
		/// </summary>
		public string fbyy
		{
			set{ _fbyy=value;}
		}
		public string qzrq
		{
			set{ _qzrq=value;}
		}
		public string qzdw
		{
			set{ _qzdw=value;}
		}
		public string qzyj
		{
			set{ _qzyj=value;}
		}
		public string brzg
		{
			set{ _brzg=value;}
		}
		public string xy
		{
			set{ _xy=value;}
		}
		public string qzqtz
		{
			set{ _qzqtz=value;}
		}
		public string jkstz
		{
			set{ _jkstz=value;}
		}
		/// <summary>
		/// 发生日期
		/// </summary>
		public string fsrq
		{
			set{ _fsrq=value;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string bz
		{
			set{ _bz=value;}
		}
		/// <summary>
		/// 建卡人
		/// </summary>
		public string jkr
		{
			set{ _jkr=value;}
		}
		/// <summary>
		/// 建卡日期
		/// </summary>
		public string jkrq
		{
			set{ _jkrq=value;}
		}
	}
}
