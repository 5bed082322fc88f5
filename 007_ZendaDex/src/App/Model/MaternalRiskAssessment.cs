/*
 * Holds one record as a nullable integer id and eleven strings in private fields that are null
 * until assigned. Each property has only a setter, which copies its argument as given. Null or
 * empty strings are stored without complaint, and a second assignment to the same property
 * replaces the first.
 */
namespace App.Model
{
	/// <summary>
	/// MaternalRiskAssessment:实体类
	/// </summary>
	public class MaternalRiskAssessment
	{
		#region Model

		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _qcq;
		private string _wfq;
		private string _rcq;
		private string _jjq;
		private string _fnbj;
		private string _gnq;
		private string _dcz;
		private string _dcrq;
		public int? id
		{
			set { _id = value; }
		}
		public string sq_sfdm
		{
			set { _sq_sfdm = value; }
		}
		public string upid
		{
			set { _upid = value; }
		}
		public string gxrq
		{
			set { _gxrq = value; }
		}
		public string qcq
		{
			set { _qcq = value; }
		}
		public string wfq
		{
			set { _wfq = value; }
		}
		public string rcq
		{
			set { _rcq = value; }
		}
		public string jjq
		{
			set { _jjq = value; }
		}
		public string fnbj
		{
			set { _fnbj = value; }
		}
		public string gnq
		{
			set { _gnq = value; }
		}
		public string dcz
		{
			set { _dcz = value; }
		}
		public string dcrq
		{
			set { _dcrq = value; }
		}
		#endregion Model

	}
}
