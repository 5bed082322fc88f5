/*
 * Holds a nullable id and twelve string values, each stored unchanged by a set-only property. It
 * combines names also found in BasicInformation, sq_xm through sq_sb, with cfmc and cflr from
 * DiagnosisRecord, alongside cfsj and cfys of its own.
 */
namespace App.Model
{
  public class PrescriptionRecord
  {
    private int? _id;
    private string _upid;
    private string _gxrq;
    private string _sq_sfdm;
    private string _sq_xm;
    private string _sq_pym;
    private string _sq_wbm;
    private string _sq_csrq;
    private string _sq_sb;
    private string _cfmc;
    private string _cfsj;
    private string _cfys;
    private string _cflr;

    public int? id { set { _id=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string sq_xm { set { _sq_xm=value; } }
    public string sq_pym { set { _sq_pym=value; } }
    public string sq_wbm { set { _sq_wbm=value; } }
    public string sq_csrq { set { _sq_csrq=value; } }
    public string sq_sb { set { _sq_sb=value; } }
    public string cfmc { set { _cfmc=value; } }
    public string cfsj { set { _cfsj=value; } }
    public string cfys { set { _cfys=value; } }
    public string cflr { set { _cflr=value; } }

    /// <summary>
    /// Leaves every field null until its setter runs.
    /// </summary>
    public PrescriptionRecord()
    {
    }
  }
}
