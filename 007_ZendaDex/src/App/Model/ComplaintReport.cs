namespace App.Model
{
	/// <summary>
	/// Complaint report keyed by resident identity. All its dates are strings, unlike
	/// ComplaintHandlingRecord, which holds the same kind of dates as DateTime?.
	/// </summary>
	public class ComplaintReport
	{
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _sq_wtlxl;
		private string _sq_wymcl;
		private string _sq_bml;
		/// <summary>
		/// Occurrence, record and the following date are unparsed text. This type enforces no order
		/// among them.
		/// </summary>
		private string _sq_fsrql;
		private string _sq_jlrql;
		private string _sq_jjrql;
		private string _sq_clqkl;
		private string _sq_cljgl;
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
		/// 类型
		/// </summary>
		public string sq_wtlxl
		{
			set{ _sq_wtlxl=value;}
		}
		/// <summary>
		/// 问题名称
		/// </summary>
		public string sq_wymcl
		{
			set{ _sq_wymcl=value;}
		}
		/// <summary>
		/// 编码
		/// </summary>
		public string sq_bml
		{
			set{ _sq_bml=value;}
		}
		/// <summary>
		/// 发生日期
		/// </summary>
		public string sq_fsrql
		{
			set{ _sq_fsrql=value;}
		}
		/// <summary>
		/// 记录日期
		/// </summary>
		public string sq_jlrql
		{
			set{ _sq_jlrql=value;}
		}
		public string sq_jjrql
		{
			set{ _sq_jjrql=value;}
		}
		/// <summary>
		/// 处理情况
		/// </summary>
		public string sq_clqkl
		{
			set{ _sq_clqkl=value;}
		}
		/// <summary>
		/// 处理结果
		/// </summary>
		public string sq_cljgl
		{
			set{ _sq_cljgl=value;}
		}
	}
}
