/*
 * Despite the name, this class holds a single record rather than a collection: 41 private fields,
 * each written by a set-only property of the same name. The first five fields (id, sq_sfdm, upid,
 * gxrq, jbmc) match ApplicationTemplate in name, type and order, but the rest of the field set
 * differs. The id is a nullable int and stays null until assigned. Every other field is a string
 * that starts as null. No getters or other members exist.
 */
namespace App.Model
{
public class ApplicationTemplateList
{
	private int? _id;

	private string _sq_sfdm;

	private string _upid;

	private string _gxrq;

	private string _jbmc;

	/// <summary>
	/// The name zd is also used for a string field in the three home-visit classes.
	/// </summary>
	private string _zd;

	/// <summary>
	/// zcxrq, zjzrq and zqzrq are three separate strings; nothing ties their values together or
	/// checks their format.
	/// </summary>
	private string _zcxrq;

	private string _zjzrq;

	private string _zqzrq;

	/// <summary>
	/// The qz-prefixed trio (qzyy, qzsqb, qzyj) sits apart from the longer fa-prefixed group below.
	/// </summary>
	private string _qzyy;

	private string _qzsqb;

	private string _qzyj;

	private string _mzh;

	private string _zyh;

	private string _blxlx;

	private string _zlqk;

	private string _jzyys;

	private string _ssxx;

	private string _czlhm;

	private string _mzlhm;

	private string _zy;

	private string _ff;

	private string _jcs;

	private string _zdggxx;

	private string _swxx;

	private string _scq;

	private string _cxsz;

	private string _cxyy;

	/// <summary>
	/// This fa-prefixed group runs for seven fields, fafxfs through fafq.
	/// </summary>
	private string _fafxfs;

	private string _fadjfs;

	private string _faqzyj;

	private string _faxbx;

	private string _fazzx;

	private string _fazzlx;

	private string _fafq;

	/// <summary>
	/// These closing six fields mirror ApplicationTemplate's closing block, with qmrq and tcrq in
	/// place of cmrq and dcrq.
	/// </summary>
	private string _bdcr;

	private string _dcr;

	private string _fhr;

	private string _qmrq;

	private string _tcrq;

	private string _fhrq;

	/// <summary>
	/// The value lands in the nullable _id field, so null is accepted and stored.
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

	public string jbmc
	{
		set
		{
			_jbmc = value;
		}
	}

	public string zd
	{
		set
		{
			_zd = value;
		}
	}

	public string zcxrq
	{
		set
		{
			_zcxrq = value;
		}
	}

	public string zjzrq
	{
		set
		{
			_zjzrq = value;
		}
	}

	public string zqzrq
	{
		set
		{
			_zqzrq = value;
		}
	}

	public string qzyy
	{
		set
		{
			_qzyy = value;
		}
	}

	public string qzsqb
	{
		set
		{
			_qzsqb = value;
		}
	}

	public string qzyj
	{
		set
		{
			_qzyj = value;
		}
	}

	public string mzh
	{
		set
		{
			_mzh = value;
		}
	}

	public string zyh
	{
		set
		{
			_zyh = value;
		}
	}

	public string blxlx
	{
		set
		{
			_blxlx = value;
		}
	}

	public string zlqk
	{
		set
		{
			_zlqk = value;
		}
	}

	public string jzyys
	{
		set
		{
			_jzyys = value;
		}
	}

	public string ssxx
	{
		set
		{
			_ssxx = value;
		}
	}

	public string czlhm
	{
		set
		{
			_czlhm = value;
		}
	}

	public string mzlhm
	{
		set
		{
			_mzlhm = value;
		}
	}

	public string zy
	{
		set
		{
			_zy = value;
		}
	}

	public string ff
	{
		set
		{
			_ff = value;
		}
	}

	public string jcs
	{
		set
		{
			_jcs = value;
		}
	}

	public string zdggxx
	{
		set
		{
			_zdggxx = value;
		}
	}

	public string swxx
	{
		set
		{
			_swxx = value;
		}
	}

	public string scq
	{
		set
		{
			_scq = value;
		}
	}

	public string cxsz
	{
		set
		{
			_cxsz = value;
		}
	}

	public string cxyy
	{
		set
		{
			_cxyy = value;
		}
	}

	public string fafxfs
	{
		set
		{
			_fafxfs = value;
		}
	}

	public string fadjfs
	{
		set
		{
			_fadjfs = value;
		}
	}

	public string faqzyj
	{
		set
		{
			_faqzyj = value;
		}
	}

	public string faxbx
	{
		set
		{
			_faxbx = value;
		}
	}

	public string fazzx
	{
		set
		{
			_fazzx = value;
		}
	}

	public string fazzlx
	{
		set
		{
			_fazzlx = value;
		}
	}

	public string fafq
	{
		set
		{
			_fafq = value;
		}
	}

	public string bdcr
	{
		set
		{
			_bdcr = value;
		}
	}

	public string dcr
	{
		set
		{
			_dcr = value;
		}
	}

	public string fhr
	{
		set
		{
			_fhr = value;
		}
	}

	public string qmrq
	{
		set
		{
			_qmrq = value;
		}
	}

	public string tcrq
	{
		set
		{
			_tcrq = value;
		}
	}

	public string fhrq
	{
		set
		{
			_fhrq = value;
		}
	}
}
}
