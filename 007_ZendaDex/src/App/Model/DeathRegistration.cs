/*
 * Holds one record as 14 fields, each written through a set-only property into a private field.
 * The fields are id (nullable int), upid and gxrq, then eleven sq_-prefixed strings. Unlike
 * ApplicationTemplate, upid and gxrq come before sq_sfdm here.
 */
namespace App.Model
{
public class DeathRegistration
{
	private int? _id;

	private string _upid;

	private string _gxrq;

	private string _sq_sfdm;

	private string _sq_xm;

	private string _sq_xb;

	/// <summary>
	/// A string, not a number, so whatever text is assigned is kept as is, with no range or format
	/// check.
	/// </summary>
	private string _sq_nl;

	private string _sq_zz;

	private string _sq_swsj;

	private string _sq_swdd;

	private string _sq_swyy;

	private string _sq_bz;

	private string _sq_ysqm;

	private string _sq_djrq;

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

	/// <summary>
	/// sq_xm and sq_sfdm also appear, under the same names, in ResidentRegistration.
	/// </summary>
	public string sq_xm
	{
		set
		{
			_sq_xm = value;
		}
	}

	public string sq_xb
	{
		set
		{
			_sq_xb = value;
		}
	}

	public string sq_nl
	{
		set
		{
			_sq_nl = value;
		}
	}

	public string sq_zz
	{
		set
		{
			_sq_zz = value;
		}
	}

	public string sq_swsj
	{
		set
		{
			_sq_swsj = value;
		}
	}

	public string sq_swdd
	{
		set
		{
			_sq_swdd = value;
		}
	}

	public string sq_swyy
	{
		set
		{
			_sq_swyy = value;
		}
	}

	public string sq_bz
	{
		set
		{
			_sq_bz = value;
		}
	}

	public string sq_ysqm
	{
		set
		{
			_sq_ysqm = value;
		}
	}

	public string sq_djrq
	{
		set
		{
			_sq_djrq = value;
		}
	}
}
}
