/*
 * Holds one record as a nullable integer id and thirty-one strings, kept in private fields that
 * stay null until assigned. Each public property has only a set accessor that copies its argument
 * into the matching field unchanged, so values go in but this class does not hand them back out.
 * There is no validation, conversion or rule linking fields. Null, empty or any other text is
 * accepted, and assigning the same property twice keeps only the second value.
 */
namespace App.Model
{
	/// <summary>
	/// DeathRegistrationReport:实体类
	/// </summary>
	public class DeathRegistrationReport
	{
		#region Model

		private int? _id;
		private string _sq_sfdm;
		private string _upid;
		private string _gxrq;
		private string _kpbh;
		private string _bklb;
		private string _fzxm;
		private string _jzxm;
		private string _sfzh;
		private string _xb;
		private string _csrq;
		private string _gzdw;
		/// <summary>
		/// _lxdh1 and _lxdh2 are distinct fields with distinct setters, so setting lxdh1 leaves
		/// _lxdh2 as it was. The same holds for _blfl1 and _blfl2.
		/// </summary>
		private string _lxdh1;
		private string _brsy;
		private string _xzz;
		private string _fzzy;
		private string _blfl1;
		private string _blfl2;
		private string _fbrq;
		private string _zdrq;
		private string _swrq;
		/// <summary>
		/// The four fields ending in crb are independent of one another, so setting one, such as
		/// jlcrb, does not clear or change the other three.
		/// </summary>
		private string _jlcrb;
		private string _ylcrb;
		private string _blcrb;
		private string _qtcrb;
		private string _dzbm;
		private string _tkyy;
		private string _bgdw;
		private string _lxdh2;
		private string _bgr;
		private string _tkrq;
		private string _bz;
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
		public string kpbh
		{
			set { _kpbh = value; }
		}
		public string bklb
		{
			set { _bklb = value; }
		}
		public string fzxm
		{
			set { _fzxm = value; }
		}
		public string jzxm
		{
			set { _jzxm = value; }
		}
		public string sfzh
		{
			set { _sfzh = value; }
		}
		public string xb
		{
			set { _xb = value; }
		}
		public string csrq
		{
			set { _csrq = value; }
		}
		public string gzdw
		{
			set { _gzdw = value; }
		}
		public string lxdh1
		{
			set { _lxdh1 = value; }
		}
		public string brsy
		{
			set { _brsy = value; }
		}
		public string xzz
		{
			set { _xzz = value; }
		}
		public string fzzy
		{
			set { _fzzy = value; }
		}
		public string blfl1
		{
			set { _blfl1 = value; }
		}
		public string blfl2
		{
			set { _blfl2 = value; }
		}
		public string fbrq
		{
			set { _fbrq = value; }
		}
		public string zdrq
		{
			set { _zdrq = value; }
		}
		public string swrq
		{
			set { _swrq = value; }
		}
		public string jlcrb
		{
			set { _jlcrb = value; }
		}
		public string ylcrb
		{
			set { _ylcrb = value; }
		}
		public string blcrb
		{
			set { _blcrb = value; }
		}
		public string qtcrb
		{
			set { _qtcrb = value; }
		}
		public string dzbm
		{
			set { _dzbm = value; }
		}
		public string tkyy
		{
			set { _tkyy = value; }
		}
		public string bgdw
		{
			set { _bgdw = value; }
		}
		public string lxdh2
		{
			set { _lxdh2 = value; }
		}
		public string bgr
		{
			set { _bgr = value; }
		}
		public string tkrq
		{
			set { _tkrq = value; }
		}
		public string bz
		{
			set { _bz = value; }
		}
		#endregion Model

	}
}
