using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ZnYsbhq.Class
{
  class YsMainClass
  {
    public static string _strUserName, _strUserPass;

    /// <summary>Shows only the given columns of the bound grid, with their titles ("field:title,...").</summary>
    public static void GridCols(C1FlexGrid grid, string cols)
    {
      for (int c = grid.Cols.Fixed; c < grid.Cols.Count; c++) grid.Cols[c].Visible = false;
      foreach (string fc in cols.Split(','))
      {
        string[] a = fc.Split(':');
        if (grid.Cols.IndexOf(a[0]) < 0) continue;
        grid.Cols[a[0]].Caption = a[1];
        grid.Cols[a[0]].Visible = true;
      }
    }

    /// <summary>The row under the binding source's position, or null.</summary>
    public static DataRow CurRow(BindingSource bs)
    {
      return (bs.Current as DataRowView)?.Row;
    }

    /// <summary>
    /// Making the first use of this class's static fields start the runtime.
    /// </summary>
    static YsMainClass()
    {
      obvozo.Startup();
    }
  }
}
