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

    /// <summary>
    /// Opens the screen typeName (from the assembly at strFormName, else from the loaded ones) docked in pDockPanel,
    /// with args as its constructor's arguments; a screen already open under the tag strCzm is brought forward.
    /// </summary>
    public static void FormNewDockPanel(string strFormName, string strCzm, string ocxho, System.Windows.Forms.Form[] frmarry, WeifenLuo.WinFormsUI.Docking.DockPanel pDockPanel, string[] args)
    {
        foreach (IDockContent open in pDockPanel.Contents)
        {
            if (Equals(open.DockHandler.Form.Tag, strCzm))
            {
                open.DockHandler.Activate();
                return;
            }
        }
        foreach (Form open in frmarry ?? new Form[0])
        {
            if (Equals(open.Tag, strCzm))
            {
                open.Activate();
                return;
            }
        }
        Type type = null;
        if (System.IO.File.Exists(strFormName))
        {
            type = System.Reflection.Assembly.LoadFrom(strFormName).GetType(ocxho);
        }
        foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
        {
            type = type ?? asm.GetType(ocxho);
        }
        if (type == null)
        {
            ZnGeneral.JbMess("没有找到模块：" + ocxho);
            return;
        }
        // The string arguments are taken as the parameter types of a constructor that can take them from text (e.g. "false"
        // for a bool; not a DataTable).
        object[] values = args == null ? new object[0] : (object[])args;
        foreach (var ctor in type.GetConstructors())
        {
            var ps = ctor.GetParameters();
            if (ps.Length == values.Length && Array.TrueForAll(ps, p => typeof(IConvertible).IsAssignableFrom(p.ParameterType) || p.ParameterType == typeof(object)))
            {
                values = Array.ConvertAll(ps, p => Convert.ChangeType(args[p.Position], p.ParameterType));
                break;
            }
        }
        Form frm = (Form)Activator.CreateInstance(type, values);
        frm.Tag = strCzm;
        if (frm is DockContent dc)
        {
            dc.Show(pDockPanel, DockState.Document);
            dc.Activate();
        }
        else
        {
            frm.Show(pDockPanel.FindForm());
        }
    }

    /// <summary>The about box of the system.</summary>
    public static void SysAbout()
    {
        using (var frm = new TorbeTro.ZnForm.FrmAbout(ZnPublicClass.StrSysCn))
        {
            frm.ShowDialog();
        }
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
