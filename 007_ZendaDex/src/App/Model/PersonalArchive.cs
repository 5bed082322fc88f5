/*
 * Holds the largest record among these classes: a nullable id, forty-five strings and six
 * decimals. Each value is filled by a set-only property that copies its argument into the private
 * field without checks or conversion. Its names overlap those of FamilyArchive, such as sq_jtbh
 * and isdel, and of BasicInformation and PrescriptionRecord, such as sq_xm and sq_csrq. The same
 * values therefore appear under the same names across these records.
 */
namespace App.Model
{
  public class PersonalArchive
  {
    /// <summary>
    /// Null until assigned, unlike the decimal fields below, which cannot be null.
    /// </summary>
    private int? _id;
    private string _upid;
    private string _gxrq;
    /// <summary>
    /// sq_sfdm also appears in every other model class here except ExamRecord.
    /// </summary>
    private string _sq_sfdm;
    private string _sq_jtbh;
    private string _sq_dakh;
    private string _sq_mm;
    private string _sq_xm;
    private string _sq_pym;
    private string _sq_wbm;
    private string _sq_zz;
    private string _sq_hjdz;
    private string _sq_lxdh;
    private string _sq_kym1;
    private string _sq_kym2;
    private string _sq_jddw;
    private string _sq_jdr;
    private string _sq_zrr;
    private string _sq_jdrq;
    private string _sq_yhzgx;
    private string _sq_zp;
    private string _sq_sb;
    private string _sq_csrq;
    private string _sq_sfzh;
    private string _sq_dw;
    private string _sq_lxrxm;
    private string _sq_lxrdh;
    private string _sq_hjlx;
    private string _sq_mz;
    private string _sq_xx;
    private string _sq_rhyx;
    private string _sq_whcd;
    private string _sq_zy;
    private string _sq_hyzk;
    private string _sq_fflx;
    private string _sq_ywgms;
    private string _sq_jws;
    private string _sq_jcs;
    private string _sq_grjkxg;
    private string _sq_bz;
    /// <summary>
    /// The six decimal fields are non-nullable, so an instance whose setter was never called holds
    /// 0m, which cannot be told apart from an explicit zero; the string fields instead start as
    /// null.
    /// </summary>
    private decimal _sq_sg;
    private decimal _sq_tz;
    private string _sq_ybkh;
    private string _sq_ylzh;
    private decimal _sq_zs;
    private decimal _sq_xw;
    private decimal _sq_yw;
    private decimal _sq_tw;
    private string _cf_bah;
    private string _sq_mxb;
    /// <summary>
    /// isdel, like the matching field in FamilyArchive, is a string rather than a bool, so any text
    /// is accepted.
    /// </summary>
    private string _isdel;
    private string _sq_lry;

    public int? id { set { _id=value; } }
    public string upid { set { _upid=value; } }
    public string gxrq { set { _gxrq=value; } }
    public string sq_sfdm { set { _sq_sfdm=value; } }
    public string sq_jtbh { set { _sq_jtbh=value; } }
    public string sq_dakh { set { _sq_dakh=value; } }
    public string sq_mm { set { _sq_mm=value; } }
    public string sq_xm { set { _sq_xm=value; } }
    public string sq_pym { set { _sq_pym=value; } }
    public string sq_wbm { set { _sq_wbm=value; } }
    public string sq_zz { set { _sq_zz=value; } }
    public string sq_hjdz { set { _sq_hjdz=value; } }
    public string sq_lxdh { set { _sq_lxdh=value; } }
    public string sq_kym1 { set { _sq_kym1=value; } }
    public string sq_kym2 { set { _sq_kym2=value; } }
    public string sq_jddw { set { _sq_jddw=value; } }
    public string sq_jdr { set { _sq_jdr=value; } }
    public string sq_zrr { set { _sq_zrr=value; } }
    public string sq_jdrq { set { _sq_jdrq=value; } }
    public string sq_yhzgx { set { _sq_yhzgx=value; } }
    public string sq_zp { set { _sq_zp=value; } }
    public string sq_sb { set { _sq_sb=value; } }
    public string sq_csrq { set { _sq_csrq=value; } }
    public string sq_sfzh { set { _sq_sfzh=value; } }
    public string sq_dw { set { _sq_dw=value; } }
    public string sq_lxrxm { set { _sq_lxrxm=value; } }
    public string sq_lxrdh { set { _sq_lxrdh=value; } }
    public string sq_hjlx { set { _sq_hjlx=value; } }
    public string sq_mz { set { _sq_mz=value; } }
    public string sq_xx { set { _sq_xx=value; } }
    public string sq_rhyx { set { _sq_rhyx=value; } }
    public string sq_whcd { set { _sq_whcd=value; } }
    public string sq_zy { set { _sq_zy=value; } }
    public string sq_hyzk { set { _sq_hyzk=value; } }
    public string sq_fflx { set { _sq_fflx=value; } }
    public string sq_ywgms { set { _sq_ywgms=value; } }
    public string sq_jws { set { _sq_jws=value; } }
    public string sq_jcs { set { _sq_jcs=value; } }
    public string sq_grjkxg { set { _sq_grjkxg=value; } }
    public string sq_bz { set { _sq_bz=value; } }
    /// <summary>
    /// Assigning a decimal never fails here, so negative or very large values are stored as given;
    /// only the decimal type's own range limits them.
    /// </summary>
    public decimal sq_sg { set { _sq_sg=value; } }
    public decimal sq_tz { set { _sq_tz=value; } }
    public string sq_ybkh { set { _sq_ybkh=value; } }
    public string sq_ylzh { set { _sq_ylzh=value; } }
    public decimal sq_zs { set { _sq_zs=value; } }
    public decimal sq_xw { set { _sq_xw=value; } }
    public decimal sq_yw { set { _sq_yw=value; } }
    public decimal sq_tw { set { _sq_tw=value; } }
    public string cf_bah { set { _cf_bah=value; } }
    public string sq_mxb { set { _sq_mxb=value; } }
    public string isdel { set { _isdel=value; } }
    public string sq_lry { set { _sq_lry=value; } }

    /// <summary>
    /// Leaves the strings and id null and the six decimals at 0m; nothing is set until callers
    /// assign each property.
    /// </summary>
    public PersonalArchive()
    {
    }
  }
}
