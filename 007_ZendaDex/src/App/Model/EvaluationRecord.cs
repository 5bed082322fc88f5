/*
 * Holds a nullable id and ten string values, each written through a set-only property that stores
 * its argument as given, without checks.
 */
namespace App.Model
{
  public class EvaluationRecord
  {
    private int? _id;
    private string _sq_sfdm;
    private string _upid;
    private string _gxrq;
    private string _zsxbs;
    private string _wygjqk;
    private string _zgrxqk;
    private string _hzjc;
    private string _sfjg;
    private string _qrys;
    private string _jcrq;

    public int? id { set { _id=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string zsxbs { set { _zsxbs=value; } }
    public string wygjqk { set { _wygjqk=value; } }
    public string zgrxqk { set { _zgrxqk=value; } }
    public string hzjc { set { _hzjc=value; } }
    public string sfjg { set { _sfjg=value; } }
    public string qrys { set { _qrys=value; } }
    public string jcrq { set { _jcrq=value; } }

    /// <summary>
    /// Does no work, so an instance built here has every field null until its setters are called.
    /// </summary>
    public EvaluationRecord()
    {
    }
  }
}
