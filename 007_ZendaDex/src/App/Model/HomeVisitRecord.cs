/*
 * Holds one record as 23 private fields: a nullable int id and 22 strings. Each field is written
 * through a set-only property of the same name, following the id, sq_sfdm, upid, gxrq opening used
 * by most models. Several names overlap with HomeVisitDetail (tz, sc, zz, zd, bcfsrq, xcsfrq,
 * sfys), but the two classes share no base type. Each class must therefore be changed separately.
 */
namespace App.Model
{
public class HomeVisitRecord
{
	private int? _id;

	private string _sq_sfdm;

	private string _upid;

	private string _gxrq;

	private string _fqxx;

	private string _mqxx;

	private string _csrz;

	private string _rcqjb;

	private string _zcjgmc;

	private string _csqk;

	private string _xsrzx;

	/// <summary>
	/// isjx is a plain string, so any yes/no-style meaning is carried as text, not as a bool.
	/// </summary>
	private string _isjx;

	private string _tlsc;

	private string _tz;

	private string _zz;

	private string _zd;

	private string _bcfsrq;

	/// <summary>
	/// Among the three home-visit classes, sfdd appears only here.
	/// </summary>
	private string _sfdd;

	private string _xcsfrq;

	private string _sfys;

	private string _ta;

	private string _sc;

	/// <summary>
	/// wyfs also exists in ResidentRegistration and SqRttyda, in both cases as a string.
	/// </summary>
	private string _wyfs;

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

	public string fqxx
	{
		set
		{
			_fqxx = value;
		}
	}

	public string mqxx
	{
		set
		{
			_mqxx = value;
		}
	}

	public string csrz
	{
		set
		{
			_csrz = value;
		}
	}

	public string rcqjb
	{
		set
		{
			_rcqjb = value;
		}
	}

	public string zcjgmc
	{
		set
		{
			_zcjgmc = value;
		}
	}

	public string csqk
	{
		set
		{
			_csqk = value;
		}
	}

	public string xsrzx
	{
		set
		{
			_xsrzx = value;
		}
	}

	public string isjx
	{
		set
		{
			_isjx = value;
		}
	}

	public string tlsc
	{
		set
		{
			_tlsc = value;
		}
	}

	public string tz
	{
		set
		{
			_tz = value;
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

	public string sfdd
	{
		set
		{
			_sfdd = value;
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

	public string ta
	{
		set
		{
			_ta = value;
		}
	}

	public string sc
	{
		set
		{
			_sc = value;
		}
	}

	public string wyfs
	{
		set
		{
			_wyfs = value;
		}
	}
}
}
