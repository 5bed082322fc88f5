/*
 * Collects one treatment plan as twenty-four values, an int? id and twenty-three strings, each
 * written through a property that has a setter but no getter. Every setter copies its argument
 * into the private field of the same name with a leading underscore and does nothing else, so no
 * value is trimmed, checked or derived from another.
 */
namespace App.Model
{
	public class DiseaseTreatmentPlan
	{
		/// <summary>
		/// Default null; callers that need an id must assign one, since nothing here generates it.
		/// </summary>
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		/// <summary>
		/// Stored as text; no parsing or range check.
		/// </summary>
		private string _qzrq;
		private string _qzyy;
		private string _mnfbcs;
		private string _mczlsj;
		private string _fbyy;
		private string _kscd;
		private string _ksys;
		private string _iscs;
		private string _xsg;
		private string _ttp;
		private string _xx;
		private string _hgncd;
		private string _bfz;
		private string _qdpd;
		private string _xzfj;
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
		public string qzrq
		{
			set{ _qzrq=value;}
		}
		public string qzyy
		{
			set{ _qzyy=value;}
		}
		public string mnfbcs
		{
			set{ _mnfbcs=value;}
		}
		public string mczlsj
		{
			set{ _mczlsj=value;}
		}
		public string fbyy
		{
			set{ _fbyy=value;}
		}
		public string kscd
		{
			set{ _kscd=value;}
		}
		public string ksys
		{
			set{ _ksys=value;}
		}
		/// <summary>
		/// Typed as string, so any text is kept as given; the class does not restrict it to a fixed
		/// set of values.
		/// </summary>
		public string iscs
		{
			set{ _iscs=value;}
		}
		public string xsg
		{
			set{ _xsg=value;}
		}
		public string ttp
		{
			set{ _ttp=value;}
		}
		public string xx
		{
			set{ _xx=value;}
		}
		public string hgncd
		{
			set{ _hgncd=value;}
		}
		public string bfz
		{
			set{ _bfz=value;}
		}
		public string qdpd
		{
			set{ _qdpd=value;}
		}
		public string xzfj
		{
			set{ _xzfj=value;}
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
			set{ _dcrq=value;}
		}
	}
}
