/*
 * Holds a nullable id and twenty-three string values for one record, each stored into its private
 * field by a set-only property with no validation or conversion. Many of its names also appear in
 * PersonalArchive, including sq_jtbh, sq_lxdh, sq_zrr, sq_jdr, sq_jdrq, isdel and sq_sfdm. As a
 * result, the same values can be held under the same names in both classes.
 */
namespace App.Model
{
  public class FamilyArchive
  {
    private int? _id;
    private string _upid;
    private string _gxrq;
    private string _sq_jtbh;
    private string _sq_hzxm;
    private string _sq_jtzz;
    private string _sq_lxdh;
    private string _sq_yzbm;
    private string _sq_jtrs;
    private string _sq_jzhj;
    private string _sq_wsss;
    private string _sq_ybkh;
    private string _sq_ylzh;
    private string _sq_kym1;
    private string _sq_kym2;
    private string _sq_jtzywt;
    private string _sq_jtlx;
    private string _sq_jtshzq;
    private string _sq_jtpf;
    private string _sq_zrr;
    private string _sq_jdr;
    private string _sq_jdrq;
    /// <summary>
    /// isdel is a string, not a bool, so the code accepts any text here, including null and empty,
    /// with no rule on which values are allowed.
    /// </summary>
    private string _isdel;
    private string _sq_sfdm;

    public int? id { set { _id=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string sq_jtbh { set { _sq_jtbh=value; } }
    public string sq_hzxm { set { _sq_hzxm=value; } }
    public string sq_jtzz { set { _sq_jtzz=value; } }
    public string sq_lxdh { set { _sq_lxdh=value; } }
    public string sq_yzbm { set { _sq_yzbm=value; } }
    public string sq_jtrs { set { _sq_jtrs=value; } }
    public string sq_jzhj { set { _sq_jzhj=value; } }
    public string sq_wsss { set { _sq_wsss=value; } }
    public string sq_ybkh { set { _sq_ybkh=value; } }
    public string sq_ylzh { set { _sq_ylzh=value; } }
    public string sq_kym1 { set { _sq_kym1=value; } }
    public string sq_kym2 { set { _sq_kym2=value; } }
    public string sq_jtzywt { set { _sq_jtzywt=value; } }
    public string sq_jtlx { set { _sq_jtlx=value; } }
    public string sq_jtshzq { set { _sq_jtshzq=value; } }
    public string sq_jtpf { set { _sq_jtpf=value; } }
    public string sq_zrr { set { _sq_zrr=value; } }
    public string sq_jdr { set { _sq_jdr=value; } }
    public string sq_jdrq { set { _sq_jdrq=value; } }
    public string isdel { set { _isdel=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }

    /// <summary>
    /// Leaves every field null; nothing is filled in until the setters run.
    /// </summary>
    public FamilyArchive()
    {
    }
  }
}
