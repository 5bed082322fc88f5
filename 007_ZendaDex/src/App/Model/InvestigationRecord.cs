/*
 * Holds one record as nine set-only fields: a nullable int id and eight strings. As in
 * InfoChangeRecord, sq_sfdm comes last rather than right after id.
 */
namespace App.Model
{
public class InvestigationRecord
{
	private int? _id;

	private string _upid;

	private string _gxrq;

	private string _xcddylr;

	private string _zylr;

	private string _xcrq;

	private string _xcr;

	private string _bz;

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

	public string xcddylr
	{
		set
		{
			_xcddylr = value;
		}
	}

	public string zylr
	{
		set
		{
			_zylr = value;
		}
	}

	public string xcrq
	{
		set
		{
			_xcrq = value;
		}
	}

	public string xcr
	{
		set
		{
			_xcr = value;
		}
	}

	public string bz
	{
		set
		{
			_bz = value;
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
