namespace App.Model
{
	/// <summary>
	/// One hospital stay of a family member. The fields match FamilyMemberDischargeRecord one for
	/// one, so a change to one class may need the same change in the other.
	/// </summary>
	public class FamilyMemberAdmissionRecord
	{
		/// <summary>
		/// Nullable, so an unsaved row can be built with no id assigned.
		/// </summary>
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		/// <summary>
		/// Admission and discharge dates are strings. Nothing here checks that discharge falls on
		/// or after admission.
		/// </summary>
		private string _ryrq;
		private string _cyrq;
		private string _yy;
		private string _yljgmc;
		private string _zybah;
		private string _bz;
		/// <summary>
		/// 自动增加ID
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
