/*
 * Holds a nullable id and twenty-two string values, each copied into its private field by a
 * set-only property with no checks, so null and empty text pass through unchanged. A later
 * assignment to the same property overwrites the earlier value, and nothing records that the value
 * changed.
 */
namespace App.Model
{
  public class HospitalRecord
  {
    /// <summary>
    /// Null until set.
    /// </summary>
    private int? _id;
    private string _sq_sfdm;
    private string _upid;
    private string _gxrq;
    /// <summary>
    /// Every value from zzrq to zrdh is a string, so no format or length is enforced here.
    /// </summary>
    private string _zzrq;
    private string _zcdw;
    private string _zzdw;
    private string _zzks;
    private string _zcdh;
    private string _cbyx;
    private string _zcyy;
    private string _zyjws;
    private string _zljg;
    private string _zczzys;
    private string _zcjzys;
    private string _zybah;
    private string _zdjg;
    private string _zhrq;
    private string _jcjg;
    private string _zlfa;
    private string _zhzzys;
    private string _zhjzys;
    private string _zrdh;

    public int? id { set { _id=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string zzrq { set { _zzrq=value; } }
    public string zcdw { set { _zcdw=value; } }
    public string zzdw { set { _zzdw=value; } }
    public string zzks { set { _zzks=value; } }
    public string zcdh { set { _zcdh=value; } }
    public string cbyx { set { _cbyx=value; } }
    public string zcyy { set { _zcyy=value; } }
    public string zyjws { set { _zyjws=value; } }
    public string zljg { set { _zljg=value; } }
    public string zczzys { set { _zczzys=value; } }
    public string zcjzys { set { _zcjzys=value; } }
    public string zybah { set { _zybah=value; } }
    public string zdjg { set { _zdjg=value; } }
    public string zhrq { set { _zhrq=value; } }
    public string jcjg { set { _jcjg=value; } }
    public string zlfa { set { _zlfa=value; } }
    public string zhzzys { set { _zhzzys=value; } }
    public string zhjzys { set { _zhjzys=value; } }
    public string zrdh { set { _zrdh=value; } }

    /// <summary>
    /// Leaves every field null until its setter is called.
    /// </summary>
    public HospitalRecord()
    {
    }
  }
}
