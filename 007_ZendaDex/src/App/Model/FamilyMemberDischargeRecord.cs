namespace App.Model
{
	/// <summary>
	/// Same fields as FamilyMemberAdmissionRecord. Keep the two classes in step when either one
	/// changes.
	/// </summary>
	public class FamilyMemberDischargeRecord
	{
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		/// <summary>
		/// The update date is free text. This type does not parse or validate it.
		/// </summary>
		private string _gxrq;
		private string _ryrq;
		private string _cyrq;
		private string _yy;
		private string _yljgmc;
		private string _zybah;
		private string _bz;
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
		/// 入院日期
		/// </summary>
		public string ryrq
		{
			set{ _ryrq=value;}
		}
		/// <summary>
		/// 出院日期
		/// </summary>
		public string cyrq
		{
			set{ _cyrq=value;}
		}
		/// <summary>
		/// 原因
		/// </summary>
		public string yy
		{
			set{ _yy=value;}
		}
		/// <summary>
		/// 医疗机构名称
		/// </summary>
		public string yljgmc
		{
			set{ _yljgmc=value;}
		}
		/// <summary>
		/// 病案号
		/// </summary>
		public string zybah
		{
			set{ _zybah=value;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string bz
		{
			set{ _bz=value;}
		}
	}
}
