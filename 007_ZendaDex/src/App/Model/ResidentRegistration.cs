/*
 * Holds one record as 29 private fields, each written through a set-only property of the same
 * name. Unlike most sibling models, its fields are not all strings. Two are non-nullable decimals
 * and three are nullable ints, counting id. The field names fqxm, mqxm, wyfs, cszx and cstz also
 * appear in SqRttyda, but the classes share no base type.
 */
namespace App.Model
{
public class ResidentRegistration
{
	private int? _id;

	private string _upid;

	private string _gxrq;

	private string _sq_sfdm;

	private string _sq_xm;

	private string _sq_pym;

	private string _sq_wbm;

	private string _sq_csrq;

	private string _sq_sb;

	/// <summary>
	/// The name fulx is used exactly as spelled; it is a free-form string.
	/// </summary>
	private string _fulx;

	/// <summary>
	/// cssc and cstz are non-nullable decimals, so an instance that never assigns them reads 0m.
	/// That value cannot be told apart from an explicit zero.
	/// </summary>
	private decimal _cssc;

	private decimal _cstz;

	private string _rcjb;

	private string _rcyy;

	/// <summary>
	/// djt and djc are nullable ints, so unlike cssc they stay null until assigned. For example, a
	/// fresh instance holds null here but 0m in cstz.
	/// </summary>
	private int? _djt;

	private int? _djc;

	private string _fmfs;

	private string _wyfs;

	private string _fsrq;

	private string _cszx;

	private string _wypz;

	private string _lfpp;

	private string _mqxm;

	private string _fqxm;

	private string _ryrq;

	private string _jzzk;

	private string _bz;

	private string _jdrs;

	private string _jdrq;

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

	public string sq_xm
	{
		set
		{
			_sq_xm = value;
		}
	}

	public string sq_pym
	{
		set
		{
			_sq_pym = value;
		}
	}

	public string sq_wbm
	{
		set
		{
			_sq_wbm = value;
		}
	}

	public string sq_csrq
	{
		set
		{
			_sq_csrq = value;
		}
	}

	public string sq_sb
	{
		set
		{
			_sq_sb = value;
		}
	}

	public string fulx
	{
		set
		{
			_fulx = value;
		}
	}

	/// <summary>
	/// The property type is decimal, so the caller must supply a non-null number; a null value
	/// cannot be passed without first converting it.
	/// </summary>
	public decimal cssc
	{
		set
		{
			_cssc = value;
		}
	}

	public decimal cstz
	{
		set
		{
			_cstz = value;
		}
	}

	public string rcjb
	{
		set
		{
			_rcjb = value;
		}
	}

	public string rcyy
	{
		set
		{
			_rcyy = value;
		}
	}

	public int? djt
	{
		set
		{
			_djt = value;
		}
	}

	public int? djc
	{
		set
		{
			_djc = value;
		}
	}

	public string fmfs
	{
		set
		{
			_fmfs = value;
		}
	}

	public string wyfs
	{
		set
		{
			_wyfs = value;
		}
	}

	public string fsrq
	{
		set
		{
			_fsrq = value;
		}
	}

	public string cszx
	{
		set
		{
			_cszx = value;
		}
	}

	public string wypz
	{
		set
		{
			_wypz = value;
		}
	}

	public string lfpp
	{
		set
		{
			_lfpp = value;
		}
	}

	public string mqxm
	{
		set
		{
			_mqxm = value;
		}
	}

	public string fqxm
	{
		set
		{
			_fqxm = value;
		}
	}

	public string ryrq
	{
		set
		{
			_ryrq = value;
		}
	}

	public string jzzk
	{
		set
		{
			_jzzk = value;
		}
	}

	public string bz
	{
		set
		{
			_bz = value;
		}
	}

	public string jdrs
	{
		set
		{
			_jdrs = value;
		}
	}

	public string jdrq
	{
		set
		{
			_jdrq = value;
		}
	}
}
}
