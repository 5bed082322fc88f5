/*
 * Holds one record as 31 private fields: a nullable int id and 30 strings. Each field is written
 * through a set-only property of the same name. The first four fields follow the id, sq_sfdm,
 * upid, gxrq layout used by most models. The remaining fields are short unprefixed names, several
 * of which reappear in the other home-visit classes. No getters, constructors or validation exist,
 * so every string starts as null and keeps exactly what is assigned.
 */
namespace App.Model
{
public class HomeVisitDetail
{
	private int? _id;

	private string _sq_sfdm;

	private string _upid;

	private string _gxrq;

	/// <summary>
	/// tz and sc also exist in HomeVisitRecord, which declares them in a different position.
	/// </summary>
	private string _tz;

	private string _sc;

	private string _ms;

	private string _pf;

	private string _qc;

	private string _yy;

	private string _rr;

	private string _cys;

	private string _xf;

	private string _fb;

	private string _jb;

	private string _bt;

	private string _sz;

	private string _jlbzz;

	private string _jlbtz;

	private string _szq;

	private string _xhdb;

	private string _fwhd;

	/// <summary>
	/// fypg and fbqk, together with qt, zz and zd below, also appear in HomeVisitSummary under the
	/// same names.
	/// </summary>
	private string _fywss;

	private string _fypg;

	private string _fbqk;

	private string _qt;

	private string _zz;

	private string _zd;

	/// <summary>
	/// bcfsrq, xcsfrq and sfys are shared with HomeVisitRecord; HomeVisitSummary has bcfsrq and
	/// sfys but not xcsfrq.
	/// </summary>
	private string _bcfsrq;

	private string _xcsfrq;

	private string _sfys;

	/// <summary>
	/// Setting null is allowed and leaves _id null.
	/// </summary>
	public int? id
	{
		set
		{
			_id = value;
		}
	}

	public string sq_sfdm
	{
		set
		{
			_sq_sfdm = value;
		}
	}

	public string upid
	{
		set
		{
			_upid = value;
		}
	}

	public string gxrq
	{
		set
		{
			_gxrq = value;
		}
	}

	public string tz
	{
		set
		{
			_tz = value;
		}
	}

	public string sc
	{
		set
		{
			_sc = value;
		}
	}

	public string ms
	{
		set
		{
			_ms = value;
		}
	}

	public string pf
	{
		set
		{
			_pf = value;
		}
	}

	public string qc
	{
		set
		{
			_qc = value;
		}
	}

	public string yy
	{
		set
		{
			_yy = value;
		}
	}

	public string rr
	{
		set
		{
			_rr = value;
		}
	}

	public string cys
	{
		set
		{
			_cys = value;
		}
	}

	public string xf
	{
		set
		{
			_xf = value;
		}
	}

	public string fb
	{
		set
		{
			_fb = value;
		}
	}

	public string jb
	{
		set
		{
			_jb = value;
		}
	}

	public string bt
	{
		set
		{
			_bt = value;
		}
	}

	public string sz
	{
		set
		{
			_sz = value;
		}
	}

	public string jlbzz
	{
		set
		{
			_jlbzz = value;
		}
	}

	public string jlbtz
	{
		set
		{
			_jlbtz = value;
		}
	}

	public string szq
	{
		set
		{
			_szq = value;
		}
	}

	public string xhdb
	{
		set
		{
			_xhdb = value;
		}
	}

	public string fwhd
	{
		set
		{
			_fwhd = value;
		}
	}

	public string fywss
	{
		set
		{
			_fywss = value;
		}
	}

	public string fypg
	{
		set
		{
			_fypg = value;
		}
	}

	public string fbqk
	{
		set
		{
			_fbqk = value;
		}
	}

	public string qt
	{
		set
		{
			_qt = value;
		}
	}

	public string zz
	{
		set
		{
			_zz = value;
		}
	}

	public string zd
	{
		set
		{
			_zd = value;
		}
	}

	public string bcfsrq
	{
		set
		{
			_bcfsrq = value;
		}
	}

	public string xcsfrq
	{
		set
		{
			_xcsfrq = value;
		}
	}

	public string sfys
	{
		set
		{
			_sfys = value;
		}
	}
}
}
