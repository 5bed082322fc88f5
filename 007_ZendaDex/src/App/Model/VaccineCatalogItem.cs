namespace App.Model
{
	/// <summary>
	/// Vaccine catalogue entry. It carries defaults such as price, site, batch and maker. It also
	/// has the shared identity and update fields found on resident records.
	/// </summary>
	public class VaccineCatalogItem
	{
		private int? _id;
		private int? _xh;
		private string _ymqc;
		private string _ymjc;
		private string _ymlx;
		/// <summary>
		/// Three separate nullable integers. Null means the part was not given, which is not the
		/// same as 0.
		/// </summary>
		private int? _sui;
		private int? _ye;
		private int? _tian;
		private string _readme;
		/// <summary>
		/// Non-nullable, so a missing price cannot be told apart from a price of 0.
		/// </summary>
		private decimal _jiage;
		private decimal _qtfy;
		private string _gg;
		private string _dw;
		private string _jzbw;
		private string _ymph;
		/// <summary>
		/// The expiry date is a string, and nothing here compares it with a vaccination date.
		/// </summary>
		private string _yxrq;
		private string _scqy;
		private string _jzys;
		private string _bz;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		/// <summary>
		/// 自增ID
		/// </summary>
		public int? id
		{
			set{ _id=value;}
		}
		/// <summary>
		/// 序号
		/// </summary>
		public int? xh
		{
			set{ _xh=value;}
		}
		/// <summary>
		/// 疫苗全称
		/// </summary>
		public string ymqc
		{
			set{ _ymqc=value;}
		}
		/// <summary>
		/// 疫苗简称
		/// </summary>
		public string ymjc
		{
			set{ _ymjc=value;}
		}
		/// <summary>
		/// 疫苗类型
		/// </summary>
		public string ymlx
		{
			set{ _ymlx=value;}
		}
		/// <summary>
		/// sui
		/// </summary>
		public int? sui
		{
			set{ _sui=value;}
		}
		/// <summary>
		/// ye
		/// </summary>
		public int? ye
		{
			set{ _ye=value;}
		}
		/// <summary>
		/// tian
		/// </summary>
		public int? tian
		{
			set{ _tian=value;}
		}
		/// <summary>
		/// READ_ME
		/// </summary>
		public string readme
		{
			set{ _readme=value;}
		}
		/// <summary>
		/// 接种价格
		/// </summary>
		public decimal jiage
		{
			set{ _jiage=value;}
		}
		/// <summary>
		/// 其他价格
		/// </summary>
		public decimal qtfy
		{
			set{ _qtfy=value;}
		}
		/// <summary>
		/// 规格
		/// </summary>
		public string gg
		{
			set{ _gg=value;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string dw
		{
			set{ _dw=value;}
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
		/// 接种医师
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
	}
}
