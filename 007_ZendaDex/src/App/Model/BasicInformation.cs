/*
 * Holds one flat record of twenty-seven string values and a nullable integer id. Each value is
 * filled through a set-only property that copies its argument straight into the matching private
 * field. No property validates, trims or converts its input, so null, empty or repeated values are
 * stored exactly as given, and a second assignment replaces the first.
 */
namespace App.Model
{
  public class BasicInformation
  {
    /// <summary>
    /// Stays null until id is assigned, so a null here means no value was set rather than zero.
    /// </summary>
    private int? _id;
    private string _sq_sfdm;
    private string _upid;
    private string _gxrq;
    private string _fnbm;
    private string _ccnl;
    private string _yjzq;
    private string _cxsj;
    private string _yjl;
    private string _cnl;
    private string _rc;
    private string _cc;
    private string _zyc;
    private string _nc;
    private string _zc;
    private string _zrlc;
    private string _yl;
    private string _rl;
    private string _yc;
    private string _jjnl;
    private string _bz;
    /// <summary>
    /// The five names sq_xm, sq_pym, sq_wbm, sq_csrq and sq_sb also appear in PersonalArchive and
    /// PrescriptionRecord.
    /// </summary>
    private string _sq_xm;
    private string _sq_pym;
    private string _sq_wbm;
    private string _sq_csrq;
    private string _sq_sb;
    private string _jdrs;
    private string _jdrq;

    public int? id { set { _id=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string fnbm { set { _fnbm=value; } }
    public string ccnl { set { _ccnl=value; } }
    public string yjzq { set { _yjzq=value; } }
    public string cxsj { set { _cxsj=value; } }
    public string yjl { set { _yjl=value; } }
    public string cnl { set { _cnl=value; } }
    public string rc { set { _rc=value; } }
    public string cc { set { _cc=value; } }
    public string zyc { set { _zyc=value; } }
    public string nc { set { _nc=value; } }
    public string zc { set { _zc=value; } }
    public string zrlc { set { _zrlc=value; } }
    public string yl { set { _yl=value; } }
    public string rl { set { _rl=value; } }
    public string yc { set { _yc=value; } }
    public string jjnl { set { _jjnl=value; } }
    public string bz { set { _bz=value; } }
    public string sq_xm { set { _sq_xm=value; } }
    public string sq_pym { set { _sq_pym=value; } }
    public string sq_wbm { set { _sq_wbm=value; } }
    public string sq_csrq { set { _sq_csrq=value; } }
    public string sq_sb { set { _sq_sb=value; } }
    public string jdrs { set { _jdrs=value; } }
    public string jdrq { set { _jdrq=value; } }

    /// <summary>
    /// Sets nothing, leaving every string and the id null, so callers must assign each wanted value
    /// after construction.
    /// </summary>
    public BasicInformation()
    {
    }
  }
}
