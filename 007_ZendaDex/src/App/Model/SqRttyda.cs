/*
 * Holds one record as 17 private fields, each written through a set-only property of the same
 * name. Sixteen fields are strings or the nullable id. cstz is a non-nullable decimal, so it reads
 * 0m until set, just like its namesake in ResidentRegistration. The fields fqxm, mqxm, wyfs and
 * cszx share names and string types with that class.
 */
namespace App.Model
{
public class SqRttyda
{
	private int? _id;

	private string _upid;

	private string _gxrq;

	private string _sq_sfdm;

	private string _gllx;

	private string _fqxm;

	private string _mqxm;

	private string _dz;

	private string _lxdh;

	private string _glyy;

	private string _glrq;

	private string _tgrq;

	private string _wyfs;

	/// <summary>
	/// A decimal default of 0m means an unset value and an explicit zero look the same.
	/// </summary>
	private decimal _cstz;

	private string _cszx;

	private string _blhd;

	private string _zg;

	public int? id
	{
		set
		{
			_id = value;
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

	public string sq_sfdm
	{
		set
		{
			_sq_sfdm = value;
		}
	}

	public string gllx
	{
		set
		{
			_gllx = value;
		}
	}

	public string fqxm
	{
		set
		{
			_fqxm = value;
		}
	}

	public string mqxm
	{
		set
		{
			_mqxm = value;
		}
	}

	public string dz
	{
		set
		{
			_dz = value;
		}
	}

	public string lxdh
	{
		set
		{
			_lxdh = value;
		}
	}

	public string glyy
	{
		set
		{
			_glyy = value;
		}
	}

	public string glrq
	{
		set
		{
			_glrq = value;
		}
	}

	public string tgrq
	{
		set
		{
			_tgrq = value;
		}
	}

	public string wyfs
	{
		set
		{
			_wyfs = value;
		}
	}

	public decimal cstz
	{
		set
		{
			_cstz = value;
		}
	}

	public string cszx
	{
		set
		{
			_cszx = value;
		}
	}

	public string blhd
	{
		set
		{
			_blhd = value;
		}
	}

	public string zg
	{
		set
		{
			_zg = value;
		}
	}
}
}
