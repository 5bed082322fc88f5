/*
 * Holds a nullable id and ten string values, each stored unchanged by a set-only property; yl and
 * bz reuse names also declared in BasicInformation.
 */
namespace App.Model
{
  public class MedicationRecord
  {
    private int? _id;
    private string _sq_sfdm;
    private string _upid;
    private string _gxrq;
    private string _yyrq;
    private string _tyrq;
    private string _ywmc;
    private string _yl;
    private string _yh;
    private string _fyycx;
    private string _bz;

    public int? id { set { _id=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string yyrq { set { _yyrq=value; } }
    public string tyrq { set { _tyrq=value; } }
    public string ywmc { set { _ywmc=value; } }
    public string yl { set { _yl=value; } }
    public string yh { set { _yh=value; } }
    public string fyycx { set { _fyycx=value; } }
    public string bz { set { _bz=value; } }

    /// <summary>
    /// Leaves every field null, so any value must be assigned after construction.
    /// </summary>
    public MedicationRecord()
    {
    }
  }
}
