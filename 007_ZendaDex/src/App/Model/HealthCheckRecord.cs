/*
 * Holds a nullable id and eight string values, each stored unchanged by a set-only property; zrys
 * shares its name with a field of PhysicalExamRecord.
 */
namespace App.Model
{
  public class HealthCheckRecord
  {
    private int? _id;
    private string _sq_sfdm;
    private string _upid;
    private string _gxrq;
    private string _sq_yyg;
    private string _sq_dwysg;
    private string _sq_zdg;
    private string _sq_rqg;
    private string _zrys;

    public int? id { set { _id=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string sq_yyg { set { _sq_yyg=value; } }
    public string sq_dwysg { set { _sq_dwysg=value; } }
    public string sq_zdg { set { _sq_zdg=value; } }
    public string sq_rqg { set { _sq_rqg=value; } }
    public string zrys { set { _zrys=value; } }

    /// <summary>
    /// Does nothing, so all nine fields start as null.
    /// </summary>
    public HealthCheckRecord()
    {
    }
  }
}
