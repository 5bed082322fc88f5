/*
 * Loads the startup settings for the main window. The constructor reads the sy_set rows for the
 * main-screen, background and automatic-backup items, and loads the SystemMenu resource from
 * ZnResources.dll in the program folder. It then keeps the dbconfig.ini values Czlx and Czmenu in
 * _strCz. SetBj has an empty body.
 */
using System.Data;
using System.Windows.Forms;
using TorbeTro;
using TorbeTro.SelteVia;

namespace valvalio.MyClass;

public class FrmMain
{
	private readonly DataTable _dtSet;

	private readonly MyCommon _mycommon = new MyCommon();

	/// <summary>
	/// Slot 0 holds Czlx and slot 1 holds Czmenu, both read from dbconfig.ini in the constructor.
	/// </summary>
	private readonly string[] _strCz = new string[2];

	public FrmMain()
	{
		_dtSet = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sy_set where itemname='系统主界面设置' or itemname='软件背景设置'  or itemname='数据自动备份'  ");
		MyFunction.GetDllXmlToDataTable(Application.StartupPath + "\\ZnResources.dll", "SystemMenu");
		_strCz[0] = _mycommon.IniRead("dbconfig.ini", "Czlx", true);
		_strCz[1] = _mycommon.IniRead("dbconfig.ini", "Czmenu", true);
	}

	public void SetBj(Panel panel, string strBj)
	{
	}
}
