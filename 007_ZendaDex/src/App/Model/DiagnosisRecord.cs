/*
 * Holds a nullable id and five string values, each stored unchanged by a set-only property; cfmc
 * and cflr reuse names also found in PrescriptionRecord.
 */
namespace App.Model
{
  public class DiagnosisRecord
  {
    private int? _id;
    private string _cfmc;
    private string _cflr;
    private string _sq_sfdm;
    private string _upid;
    private string _gxrq;

    public int? id { set { _id=value; } }
    public string cfmc { set { _cfmc=value; } }
    public string cflr { set { _cflr=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }

    public DiagnosisRecord()
    {
    }
  }
}
