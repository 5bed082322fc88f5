/*
 * Holds a nullable id and fifteen string values, each written through a set-only property straight
 * into its private field. Most names carry the sq_ prefix and end in c, while szys, upid and gxrq
 * do not. The suffix has no effect on behaviour, since each property touches only its own field.
 */
namespace App.Model
{
  public class PersonalMedicalHistory
  {
    /// <summary>
    /// Null until set.
    /// </summary>
    private int? _id;
    private string _upid;
    private string _gxrq;
    private string _sq_sfdm;
    private string _sq_zsc;
    private string _sq_xbsc;
    private string _sq_tzc;
    private string _sq_wdc;
    private string _sq_mbc;
    private string _sq_hxc;
    private string _sq_xyc;
    private string _sq_zdc;
    private string _sq_zgc;
    private string _sq_clqkc;
    private string _sq_djrqc;
    private string _szys;

    public int? id { set { _id=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string sq_zsc { set { _sq_zsc=value; } }
    public string sq_xbsc { set { _sq_xbsc=value; } }
    public string sq_tzc { set { _sq_tzc=value; } }
    public string sq_wdc { set { _sq_wdc=value; } }
    public string sq_mbc { set { _sq_mbc=value; } }
    public string sq_hxc { set { _sq_hxc=value; } }
    public string sq_xyc { set { _sq_xyc=value; } }
    public string sq_zdc { set { _sq_zdc=value; } }
    public string sq_zgc { set { _sq_zgc=value; } }
    public string sq_clqkc { set { _sq_clqkc=value; } }
    public string sq_djrqc { set { _sq_djrqc=value; } }
    public string szys { set { _szys=value; } }

    /// <summary>
    /// Leaves all sixteen fields null.
    /// </summary>
    public PersonalMedicalHistory()
    {
    }
  }
}
