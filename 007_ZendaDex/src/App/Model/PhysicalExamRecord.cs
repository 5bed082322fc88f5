/*
 * Holds a nullable id and twenty-one string values, each stored unchanged by a set-only property
 * with no validation. zrys also appears in HealthCheckRecord and hzjc in EvaluationRecord, so
 * those values keep the same names across the three classes.
 */
namespace App.Model
{
  public class PhysicalExamRecord
  {
    /// <summary>
    /// Null until assigned.
    /// </summary>
    private int? _id;
    private string _sq_sfdm;
    private string _upid;
    private string _gxrq;
    /// <summary>
    /// Every value from tjlx to lry is text, so empty, null and repeated assignments are stored as
    /// given, the last write replacing earlier ones.
    /// </summary>
    private string _tjlx;
    private string _tjrq;
    private string _zrys;
    private string _zz;
    private string _ybzk;
    private string _shfs;
    private string _zqgn;
    private string _ct;
    private string _hzjc;
    private string _zytzbs;
    private string _xcwt;
    private string _zys;
    private string _jtbcs;
    private string _zyyy;
    private string _fmy;
    private string _jkpj;
    private string _jkzd;
    private string _lry;

    public int? id { set { _id=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string tjlx { set { _tjlx=value; } }
    public string tjrq { set { _tjrq=value; } }
    public string zrys { set { _zrys=value; } }
    public string zz { set { _zz=value; } }
    public string ybzk { set { _ybzk=value; } }
    public string shfs { set { _shfs=value; } }
    public string zqgn { set { _zqgn=value; } }
    public string ct { set { _ct=value; } }
    public string hzjc { set { _hzjc=value; } }
    public string zytzbs { set { _zytzbs=value; } }
    public string xcwt { set { _xcwt=value; } }
    public string zys { set { _zys=value; } }
    public string jtbcs { set { _jtbcs=value; } }
    public string zyyy { set { _zyyy=value; } }
    public string fmy { set { _fmy=value; } }
    public string jkpj { set { _jkpj=value; } }
    public string jkzd { set { _jkzd=value; } }
    public string lry { set { _lry=value; } }

    /// <summary>
    /// Sets nothing, so every field, id included, starts null.
    /// </summary>
    public PhysicalExamRecord()
    {
    }
  }
}
