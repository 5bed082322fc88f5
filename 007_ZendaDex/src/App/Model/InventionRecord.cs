/*
 * Holds a nullable id and twenty-seven string values in one flat object, with set-only properties
 * that each store their argument into the matching private field and do nothing else. Because
 * every value is a string, no type, range or format rule applies to any of them. Null, empty and
 * repeated values are all stored as given.
 */
namespace App.Model
{
  public class InventionRecord
  {
    private int? _id;
    private string _sq_sfdm;
    private string _upid;
    private string _gxrq;
    /// <summary>
    /// From fmrq to djrq each property writes only its own field, so setting one never changes
    /// another.
    /// </summary>
    private string _fmrq;
    private string _jcdw;
    private string _zyrq;
    private string _cyrq;
    private string _fmfs;
    private string _cxl;
    private string _hyql;
    private string _yhqk;
    private string _tp;
    private string _ckbfz;
    private string _jwyy;
    private string _xsrxb;
    private string _rz;
    private string _tz;
    private string _sc;
    private string _st;
    private string _td;
    private string _jx;
    private string _qt;
    private string _wcr;
    private string _chxydd;
    private string _jsy;
    private string _djr;
    private string _djrq;

    public int? id { set { _id=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string fmrq { set { _fmrq=value; } }
    public string jcdw { set { _jcdw=value; } }
    public string zyrq { set { _zyrq=value; } }
    public string cyrq { set { _cyrq=value; } }
    public string fmfs { set { _fmfs=value; } }
    public string cxl { set { _cxl=value; } }
    public string hyql { set { _hyql=value; } }
    public string yhqk { set { _yhqk=value; } }
    public string tp { set { _tp=value; } }
    public string ckbfz { set { _ckbfz=value; } }
    public string jwyy { set { _jwyy=value; } }
    public string xsrxb { set { _xsrxb=value; } }
    public string rz { set { _rz=value; } }
    public string tz { set { _tz=value; } }
    public string sc { set { _sc=value; } }
    public string st { set { _st=value; } }
    public string td { set { _td=value; } }
    public string jx { set { _jx=value; } }
    public string qt { set { _qt=value; } }
    public string wcr { set { _wcr=value; } }
    public string chxydd { set { _chxydd=value; } }
    public string jsy { set { _jsy=value; } }
    public string djr { set { _djr=value; } }
    public string djrq { set { _djrq=value; } }

    /// <summary>
    /// The empty body leaves all twenty-eight fields null, so a fresh instance carries no values
    /// until its setters are called.
    /// </summary>
    public InventionRecord()
    {
    }
  }
}
