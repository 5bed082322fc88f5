/*
 * Holds a nullable id and eighteen string values, each written by a set-only property that copies
 * its argument straight into the backing field. No property checks or converts what it receives,
 * and assigning the same property twice keeps only the last value.
 */
namespace App.Model
{
  public class HealthActivity
  {
    private int? _id;
    private string _upid;
    private string _gxrq;
    /// <summary>
    /// From hdsj down to tbsj every value is plain text, so nothing here checks format or range;
    /// null and empty strings are kept as given.
    /// </summary>
    private string _hdsj;
    private string _hddd;
    private string _hdxs;
    private string _zbdw;
    private string _hddx;
    private string _hzhb;
    private string _cyrs;
    private string _xcp;
    private string _hdzt;
    private string _xjr;
    private string _hdxj;
    private string _hdpj;
    private string _cdcl;
    private string _hzr;
    private string _tbsj;
    private string _sq_sfdm;

    public int? id { set { _id=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string hdsj { set { _hdsj=value; } }
    public string hddd { set { _hddd=value; } }
    public string hdxs { set { _hdxs=value; } }
    public string zbdw { set { _zbdw=value; } }
    public string hddx { set { _hddx=value; } }
    public string hzhb { set { _hzhb=value; } }
    public string cyrs { set { _cyrs=value; } }
    public string xcp { set { _xcp=value; } }
    public string hdzt { set { _hdzt=value; } }
    public string xjr { set { _xjr=value; } }
    public string hdxj { set { _hdxj=value; } }
    public string hdpj { set { _hdpj=value; } }
    public string cdcl { set { _cdcl=value; } }
    public string hzr { set { _hzr=value; } }
    public string tbsj { set { _tbsj=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }

    /// <summary>
    /// Leaves every field null.
    /// </summary>
    public HealthActivity()
    {
    }
  }
}
