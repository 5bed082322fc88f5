namespace App.Model
{
	/// <summary>
	/// Header row carrying the disease name, investigator and date.
	/// </summary>
	public class SqMbglmain
	{
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		private string _dcr;
		/// <summary>
		/// The survey date is a string, so it is not checked as a date.
		/// </summary>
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
			set{ _dcrq=value;}
		}
	}
}
