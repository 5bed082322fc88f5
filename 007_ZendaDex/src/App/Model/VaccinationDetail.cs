namespace App.Model
{
	/// <summary>
	/// One vaccination line for a resident. It pairs catalogue details with the actual dose, price
	/// and done flag.
	/// </summary>
	public class VaccinationDetail
	{
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _ymqc;
		private string _ymlx;
		private string _yzrq;
		private string _jzrq;
		private string _jzbw;
		private string _ymph;
		private string _yxrq;
		private string _scqy;
		private string _jzys;
		private string _bz;
		/// <summary>
		/// The decimal fields default to 0 and the flag defaults to false when never set, so an
		/// untouched entry reads as free and not given.
		/// </summary>
		private decimal _jiage;
		private decimal _qtfy;
		private bool _isjz;
		/// <summary>
		/// Stored alongside the price and other fees rather than computed from them. It stays as
		/// assigned even if those change, for example price 30 plus other 5 leaves the total at
		/// whatever was last set.
		/// </summary>
		private decimal _fyhj;
		/// <summary>
		/// Nullable sort key. Null means no position has been assigned.
		/// </summary>
		private int? _xh;
		/// <summary>
		/// 自增ID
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
		/// 疫苗全称
		/// </summary>
		public string ymqc
		{
			set{ _ymqc=value;}
		}
		/// <summary>
		/// 疫苗类型
		/// </summary>
		public string ymlx
		{
			set{ _ymlx=value;}
		}
		public string yzrq
		{
			set{ _yzrq=value;}
		}
		/// <summary>
		/// 接种时间
		/// </summary>
		public string jzrq
		{
			set{ _jzrq=value;}
		}
		/// <summary>
		/// 接种部位
		/// </summary>
		public string jzbw
		{
			set{ _jzbw=value;}
		}
		/// <summary>
		/// 疫苗批号
		/// </summary>
		public string ymph
		{
			set{ _ymph=value;}
		}
		/// <summary>
		/// 有效日期
		/// </summary>
		public string yxrq
		{
			set{ _yxrq=value;}
		}
		/// <summary>
		/// 生产企业
		/// </summary>
		public string scqy
		{
			set{ _scqy=value;}
		}
		/// <summary>
		/// 接种医生
		/// </summary>
		public string jzys
		{
			set{ _jzys=value;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string bz
		{
			set{ _bz=value;}
		}
		/// <summary>
		/// 金额
		/// </summary>
		public decimal jiage
		{
			set{ _jiage=value;}
		}
		/// <summary>
		/// 其他费用
		/// </summary>
		public decimal qtfy
		{
			set{ _qtfy=value;}
		}
		/// <summary>
		/// 已接种
		/// </summary>
		public bool isjz
		{
			set{ _isjz=value;}
		}
		/// <summary>
		/// 合计费用
		/// </summary>
		public decimal fyhj
		{
			set{ _fyhj=value;}
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int? xh
		{
			set{ _xh=value;}
		}
	}
}
