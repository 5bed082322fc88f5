/*
 * Holds one record as 15 private fields, a nullable int id and 14 strings, each written through a
 * set-only property. Its field set overlaps with HomeVisitDetail, sharing bcfsrq, sfys, fypg,
 * fbqk, qt, zz and zd. The three tg-prefixed fields and gms occur in neither HomeVisitDetail nor
 * HomeVisitRecord.
 */
namespace App.Model
{
public class HomeVisitSummary
{
	private int? _id;

	private string _sq_sfdm;

	private string _upid;

	private string _gxrq;

	private string _bcfsrq;

	private string _sfys;

	/// <summary>
	/// tgfy and tgfypj are independent strings; nothing derives one from the other.
	/// </summary>
	private string _tgfy;

	private string _tgfypj;

	private string _tgjc;

	private string _fypg;

	private string _fbqk;

	private string _gms;

	private string _qt;

	private string _zz;

	private string _zd;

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

	public string bcfsrq
	{
		set
		{
			_bcfsrq = value;
		}
	}

	public string sfys
	{
		set
		{
			_sfys = value;
		}
	}

	public string tgfy
	{
		set
		{
			_tgfy = value;
		}
	}

	public string tgfypj
	{
		set
		{
			_tgfypj = value;
		}
	}

	public string tgjc
	{
		set
		{
			_tgjc = value;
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

	public string gms
	{
		set
		{
			_gms = value;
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
}
}
