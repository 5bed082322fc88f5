/*
 * Holds a nullable id, a nullable DateTime and five strings, each stored unchanged by a set-only
 * property.
 */
using System;
namespace App.Model
{
  public class ExamRecord
  {
    private int? _id;
    private string _sq_sfdhe;
    /// <summary>
    /// The only date-typed field in these classes; it stays null when unset.
    /// </summary>
    private DateTime? _sq_rqe;
    private string _sq_xme;
    private string _sq_jge;
    private string _sq_jgmse;
    private string _sq_clqke;

    public int? id { set { _id=value; } }
    public string sq_sfdhe { set { _sq_sfdhe=value; } }
    public DateTime? sq_rqe { set { _sq_rqe=value; } }
    public string sq_xme { set { _sq_xme=value; } }
    public string sq_jge { set { _sq_jge=value; } }
    public string sq_jgmse { set { _sq_jgmse=value; } }
    public string sq_clqke { set { _sq_clqke=value; } }

    public ExamRecord()
    {
    }
  }
}
