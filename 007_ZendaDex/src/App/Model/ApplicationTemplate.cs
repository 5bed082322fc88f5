/*
 * Holds one record as 38 private fields: a nullable int id, and strings for the rest. Each field
 * is written through a set-only property of the same name, which copies the value straight into
 * the backing field. The class has no getters, constructors or other members, so assigning a
 * property twice keeps only the last value. Most fields after jbmc fall into name-prefix groups
 * (sl_, tl_, yy_, zl_, zt_, js_, kf_). The fields sq_sfdm, upid and gxrq recur in most sibling
 * model classes.
 */
namespace App.Model
{
public class ApplicationTemplate
{
	/// <summary>
	/// Nullable, so it stays null until id is assigned; a plain int would read as 0 instead.
	/// </summary>
	private int? _id;

	/// <summary>
	/// Every string field starts as null and keeps whatever is assigned, empty or not, with no
	/// trimming or checking.
	/// </summary>
	private string _sq_sfdm;

	private string _upid;

	private string _gxrq;

	private string _jbmc;

	/// <summary>
	/// The sl_, yy_ and zl_ groups share the same three suffixes: cfz, yy and za.
	/// </summary>
	private string _sl_cfz;

	private string _sl_yy;

	private string _sl_za;

	/// <summary>
	/// The tl_ group repeats the cfz, yy and za pattern and adds a fourth member, ztq.
	/// </summary>
	private string _tl_cfz;

	private string _tl_yy;

	private string _tl_za;

	private string _tl_ztq;

	private string _yy_cfz;

	private string _yy_yy;

	private string _yy_za;

	private string _zl_cfz;

	private string _zl_yy;

	private string _zl_za;

	/// <summary>
	/// The zt_ group keeps cfz and yy but replaces za with fl and cq.
	/// </summary>
	private string _zt_cfz;

	private string _zt_yy;

	private string _zt_fl;

	private string _zt_cq;

	/// <summary>
	/// With six fields, js_ is the largest prefix group here.
	/// </summary>
	private string _js_jg;

	private string _js_zdjg;

	private string _js_fj;

	private string _js_yy;

	private string _js_za;

	private string _js_cjz;

	private string _kf_yn;

	private string _kf_jg;

	private string _kf_yy;

	/// <summary>
	/// The fields from here down carry no group prefix; bdcr, dcr, fhr and fhrq also appear in
	/// ApplicationTemplateList.
	/// </summary>
	private string _bdcr;

	private string _bz;

	private string _dcr;

	private string _fhr;

	private string _cmrq;

	private string _dcrq;

	private string _fhrq;

	/// <summary>
	/// There is no getter, so the value can be read back only through _id inside this class.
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

	public string sl_cfz
	{
		set
		{
			_sl_cfz = value;
		}
	}

	public string sl_yy
	{
		set
		{
			_sl_yy = value;
		}
	}

	public string sl_za
	{
		set
		{
			_sl_za = value;
		}
	}

	public string tl_cfz
	{
		set
		{
			_tl_cfz = value;
		}
	}

	public string tl_yy
	{
		set
		{
			_tl_yy = value;
		}
	}

	public string tl_za
	{
		set
		{
			_tl_za = value;
		}
	}

	public string tl_ztq
	{
		set
		{
			_tl_ztq = value;
		}
	}

	public string yy_cfz
	{
		set
		{
			_yy_cfz = value;
		}
	}

	public string yy_yy
	{
		set
		{
			_yy_yy = value;
		}
	}

	public string yy_za
	{
		set
		{
			_yy_za = value;
		}
	}

	public string zl_cfz
	{
		set
		{
			_zl_cfz = value;
		}
	}

	public string zl_yy
	{
		set
		{
			_zl_yy = value;
		}
	}

	public string zl_za
	{
		set
		{
			_zl_za = value;
		}
	}

	public string zt_cfz
	{
		set
		{
			_zt_cfz = value;
		}
	}

	public string zt_yy
	{
		set
		{
			_zt_yy = value;
		}
	}

	public string zt_fl
	{
		set
		{
			_zt_fl = value;
		}
	}

	public string zt_cq
	{
		set
		{
			_zt_cq = value;
		}
	}

	public string js_jg
	{
		set
		{
			_js_jg = value;
		}
	}

	public string js_zdjg
	{
		set
		{
			_js_zdjg = value;
		}
	}

	public string js_fj
	{
		set
		{
			_js_fj = value;
		}
	}

	public string js_yy
	{
		set
		{
			_js_yy = value;
		}
	}

	public string js_za
	{
		set
		{
			_js_za = value;
		}
	}

	public string js_cjz
	{
		set
		{
			_js_cjz = value;
		}
	}

	public string kf_yn
	{
		set
		{
			_kf_yn = value;
		}
	}

	public string kf_jg
	{
		set
		{
			_kf_jg = value;
		}
	}

	public string kf_yy
	{
		set
		{
			_kf_yy = value;
		}
	}

	public string bdcr
	{
		set
		{
			_bdcr = value;
		}
	}

	public string bz
	{
		set
		{
			_bz = value;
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

	public string cmrq
	{
		set
		{
			_cmrq = value;
		}
	}

	public string dcrq
	{
		set
		{
			_dcrq = value;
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
