/*
 * Holds one follow-up entry in ten private fields, each written only through a set-only property
 * that stores its argument unchanged.
 */
namespace App.Model
{
	public class FamilyMemberFollowUp
	{
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _zgzl;
		private string _kgzl;
		private string _pg;
		private string _czjh;
		private string _zrys;
		/// <summary>
		/// jzrq is text, so null or any string is kept without a date check, and a later assignment
		/// replaces it.
		/// </summary>
		private string _jzrq;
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
		public string zgzl
		{
			set{ _zgzl=value;}
		}
		public string kgzl
		{
			set{ _kgzl=value;}
		}
		public string pg
		{
			set{ _pg=value;}
		}
		public string czjh
		{
			set{ _czjh=value;}
		}
		public string zrys
		{
			set{ _zrys=value;}
		}
		/// <summary>
		/// 记载日期
		/// </summary>
		public string jzrq
		{
			set{ _jzrq=value;}
		}
	}
}
