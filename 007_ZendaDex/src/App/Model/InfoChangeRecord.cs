/*
 * Holds one record as nine set-only fields: a nullable int id and eight strings. Here sq_sfdm is
 * declared last, after upid, gxrq and the change-related fields.
 */
namespace App.Model
{
public class InfoChangeRecord
{
	private int? _id;

	private string _upid;

	private string _gxrq;

	private string _hxsj;

	private string _xxlb;

	private string _xxlr;

	private string _bgsj;

	private string _bgr;

	private string _sq_sfdm;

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

	public string hxsj
	{
		set
		{
			_hxsj = value;
		}
	}

	public string xxlb
	{
		set
		{
			_xxlb = value;
		}
	}

	public string xxlr
	{
		set
		{
			_xxlr = value;
		}
	}

	public string bgsj
	{
		set
		{
			_bgsj = value;
		}
	}

	public string bgr
	{
		set
		{
			_bgr = value;
		}
	}

	public string sq_sfdm
	{
		set
		{
			_sq_sfdm = value;
		}
	}
}
}
