using System;

namespace App.Model
{
	/// <summary>
	/// Examination entry. Unlike most record types, its date is a DateTime? and its fields end in
	/// "i", so it does not share column names with the others.
	/// </summary>
	public class FamilyMemberExamination
	{
		private int? _id;
		private string _sq_sfdhi;
		/// <summary>
		/// Null means no date was set. It is not replaced by a default date.
		/// </summary>
		private DateTime? _sq_rqi;
		private string _sq_xmmci;
		private string _sq_jgi;
		private string _sq_bzi;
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
		public string sq_sfdhi
		{
			set{ _sq_sfdhi=value;}
		}
		/// <summary>
		/// 日期
		/// </summary>
		public DateTime? sq_rqi
		{
			set{ _sq_rqi=value;}
		}
		/// <summary>
		/// 项目名称
		/// </summary>
		public string sq_xmmci
		{
			set{ _sq_xmmci=value;}
		}
		/// <summary>
		/// 结果
		/// </summary>
		public string sq_jgi
		{
			set{ _sq_jgi=value;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string sq_bzi
		{
			set{ _sq_bzi=value;}
		}
	}
}
