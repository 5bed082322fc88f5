using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro;
using TorbeTro.SelteVia;
namespace valvalio.MyClass;

public partial class MyMenuClass
{
    private readonly DataTable _dtUser;

    private readonly MyCommon _mycommon = new MyCommon();

    public MyMenuClass()
    {
        // Loads every sy_user row once, when the instance is created.
        _dtUser = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sy_user");
    }

    /// <summary>
    /// This overload passes null as the sixth argument of the full overload.
    /// </summary>
    public static void FormNewDockPanel(string strFormName, string strCzm, string ocxho, System.Windows.Forms.Form[] frmarry, WeifenLuo.WinFormsUI.Docking.DockPanel pDockPanel)
    {
        FormNewDockPanel(strFormName, strCzm, ocxho, frmarry, pDockPanel,null);
    }

    private void menuAbout_Click(object sender, EventArgs e)
    {
        SysAbout();
    }

    /// <summary>
    /// Delegates exit handling entirely to MyFunction.SysExit.
    /// </summary>
    public void SysExit()
    {
        MyFunction.SysExit();
    }
}
