/*
 * Stores one resident health record as twenty-one values, an int? id plus twenty strings, each
 * assigned through a property with no getter. Each setter writes straight into its private field,
 * so the class only accumulates what callers hand it and exposes none of it back.
 */
namespace App.Model
{
	public class ResidentHealthRecord
	{
		/// <summary>
		/// Null until assigned; no constructor sets it.
		/// </summary>
		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _jbmc;
		private string _jfrxm;
		private string _jfrgx;
		private string _jfrzz;
		private string _jfrdh;
		private string _xqlxr;
		private string _xqdh;
		/// <summary>
		/// ccfbsj is kept as text with no date parsing, so any string, or null, is stored.
		/// </summary>
		private string _ccfbsj;
		private string _jwbz;
		private string _jwmzzl;
		private string _jwzyzl;
		private string _zjzdqk;
		private string _zjzlxg;
		private string _hbyx;
		private string _gsqk;
		private string _tbrq;
		private string _ysqz;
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
		public string jfrxm
		{
			set{ _jfrxm=value;}
		}
		/// <summary>
		/// 关系
		/// </summary>
		public string jfrgx
		{
			set{ _jfrgx=value;}
		}
		public string jfrzz
		{
			set{ _jfrzz=value;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string jfrdh
		{
			// jfrdh and xqdh carry the same summary text but are separate fields; setting one
			// never touches the other.
			set{ _jfrdh=value;}
		}
		public string xqlxr
		{
			set{ _xqlxr=value;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string xqdh
		{
			set{ _xqdh=value;}
		}
		/// <summary>
		/// 初次发病
		/// </summary>
		public string ccfbsj
		{
			set{ _ccfbsj=value;}
		}
		public string jwbz
		{
			set{ _jwbz=value;}
		}
		public string jwmzzl
		{
			set{ _jwmzzl=value;}
		}
		public string jwzyzl
		{
			set{ _jwzyzl=value;}
		}
		public string zjzdqk
		{
			set{ _zjzdqk=value;}
		}
		public string zjzlxg
		{
			set{ _zjzlxg=value;}
		}
		public string hbyx
		{
			set{ _hbyx=value;}
		}
		public string gsqk
		{
			set{ _gsqk=value;}
		}
		/// <summary>
		/// 填表日期
		/// </summary>
		public string tbrq
		{
			// tbrq is not filled automatically; it holds only what a caller assigns.
			set{ _tbrq=value;}
		}
		/// <summary>
		/// 医生签章
		/// </summary>
		public string ysqz
		{
			set{ _ysqz=value;}
		}
	}
}
