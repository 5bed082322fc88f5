using System;

namespace App.Model
{
	/// <summary>
	/// Complaint handling entry. Its fields end in "m" and its dates are typed, so values moved
	/// from ComplaintReport must be parsed from string.
	/// </summary>
	public class ComplaintHandlingRecord
	{
		private int? _id;
		private string _sq_sfdhm;
		private string _sq_wymcm;
		private string _sq_bmm;
		/// <summary>
		/// Each date may be null independently of the others.
		/// </summary>
		private DateTime? _sq_fsrqm;
		private DateTime? _sq_jlrqm;
		private DateTime? _sq_jjrqm;
		private string _sq_clqkm;
		private string _sq_cljgm;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int? id
		{
			set{ _id=value;}
		}
		/// <summary>
		/// 身份证
		/// </summary>
		public string sq_sfdhm
		{
			set{ _sq_sfdhm=value;}
		}
		/// <summary>
		/// 问题名称
		/// </summary>
		public string sq_wymcm
		{
			set{ _sq_wymcm=value;}
		}
		/// <summary>
		/// 编码
		/// </summary>
		public string sq_bmm
		{
			set{ _sq_bmm=value;}
		}
		/// <summary>
		/// 发生日期
		/// </summary>
		public DateTime? sq_fsrqm
		{
			set{ _sq_fsrqm=value;}
		}
		/// <summary>
		/// 记录日期
		/// </summary>
		public DateTime? sq_jlrqm
		{
			set{ _sq_jlrqm=value;}
		}
		public DateTime? sq_jjrqm
		{
			set{ _sq_jjrqm=value;}
		}
		/// <summary>
		/// 处理情况
		/// </summary>
		public string sq_clqkm
		{
			set{ _sq_clqkm=value;}
		}
		/// <summary>
		/// 处理结果
		/// </summary>
		public string sq_cljgm
		{
			set{ _sq_cljgm=value;}
		}
	}
}
