/*
 * Holds a nullable id and twenty-eight string values in one flat object, with no behaviour beyond
 * set-only properties that store each argument unchanged into its private field. It shares
 * sq_sfdm, upid and gxrq with every other class in this namespace except ExamRecord, so those
 * three values keep the same names across the different kinds of record.
 */
namespace App.Model
{
  public class DiseaseReport
  {
    /// <summary>
    /// Null until assigned; the type permits an explicit null as well as any int.
    /// </summary>
    private int? _id;
    private string _sq_sfdm;
    private string _upid;
    private string _gxrq;
    /// <summary>
    /// Every field from jbmc onward is a plain string, so no format, length or range is enforced,
    /// and both empty and null are accepted.
    /// </summary>
    private string _jbmc;
    private string _sfrq;
    private string _jfrxm;
    private string _jfrgx;
    private string _jfrdz;
    private string _jfrdh;
    private string _xqlxr;
    private string _xqdh;
    private string _jcs;
    private string _cchbsj;
    private string _jwzdqk;
    private string _jwzlqk;
    private string _zlxg;
    private string _jwbz;
    private string _fbyx;
    private string _wxxwpg;
    private string _shll;
    private string _mqzz;
    private string _zzl;
    private string _shgnqk;
    private string _kfcs;
    private string _ztpg;
    private string _jhkfyj;
    private string _xcnjsj;
    private string _pgys;

    public int? id { set { _id=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string jbmc { set { _jbmc=value; } }
    public string sfrq { set { _sfrq=value; } }
    public string jfrxm { set { _jfrxm=value; } }
    public string jfrgx { set { _jfrgx=value; } }
    public string jfrdz { set { _jfrdz=value; } }
    public string jfrdh { set { _jfrdh=value; } }
    public string xqlxr { set { _xqlxr=value; } }
    public string xqdh { set { _xqdh=value; } }
    public string jcs { set { _jcs=value; } }
    public string cchbsj { set { _cchbsj=value; } }
    public string jwzdqk { set { _jwzdqk=value; } }
    public string jwzlqk { set { _jwzlqk=value; } }
    public string zlxg { set { _zlxg=value; } }
    public string jwbz { set { _jwbz=value; } }
    public string fbyx { set { _fbyx=value; } }
    public string wxxwpg { set { _wxxwpg=value; } }
    public string shll { set { _shll=value; } }
    public string mqzz { set { _mqzz=value; } }
    public string zzl { set { _zzl=value; } }
    public string shgnqk { set { _shgnqk=value; } }
    public string kfcs { set { _kfcs=value; } }
    public string ztpg { set { _ztpg=value; } }
    public string jhkfyj { set { _jhkfyj=value; } }
    public string xcnjsj { set { _xcnjsj=value; } }
    public string pgys { set { _pgys=value; } }

    /// <summary>
    /// Leaves all fields at their defaults, which for every field here is null.
    /// </summary>
    public DiseaseReport()
    {
    }
  }
}
