/*
 * Starts the WinForms client. It routes unhandled UI and domain exceptions to ZnMainProg's
 * handlers, copies an updater executable into place and runs it when MyProc.GetServerFiles returns
 * 1, and then checks that sy_user has rows. A failed check, a database error or an empty SysNameYw
 * setting ends the program with a message. The start window depends on startMode: the saved-query
 * form, the archive lookup form, or the login dialog followed by the main form with a two-letter
 * system code. The outer catch turns any other exception into a system exit with its message.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.frm;
using ZendaDex.FrmQuery;
using ZendaDex.FrmSQ;

namespace ZendaDex
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            try
            {
                // With CatchException, UI-thread exceptions go to ThreadException instead of
                // ending the process; the mode has to be set before any window is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += ZnMainProg.ApplicationThreadException;
                AppDomain.CurrentDomain.UnhandledException += ZnMainProg.CurrentDomainUnhandledException;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                ZnCfVer.verSoft = "v71.91";
                ZnCfVer.verData = "v71.91";
                ZnGeneral.IniWrite("tempconfig.ini", "ZNSOFTTEXT", "sq_jtgrb;200");

                // The copy overwrites the target, and a failed copy is ignored, so startup
                // continues with whatever copy already exists.
                string updaterSource = Application.StartupPath + "\\ZnJywSj.exe";
                string updaterPath = Application.StartupPath + "\\ZnJywaa.exe";
                if (File.Exists(updaterSource))
                {
                    try
                    {
                        File.Copy(updaterSource, updaterPath, true);
                    }
                    catch
                    {
                    }
                }
                // The updater runs only when the target file exists and GetServerFiles reports 1.
                if (File.Exists(updaterPath) && MyProc.GetServerFiles() == 1)
                {
                    MyFunction.RunFile(updaterPath);
                }

                MyCommon mycommon = new MyCommon();
                string sysName;
                string startMode;
                try
                {
                    DataTable userTable = RunSqlCommon.GetDataTableSql("select count(id) as num from sy_user");
                    // A null table and a zero count both lead to exit; Rows[0] is read only after
                    // null has been ruled out.
                    if (userTable != null && ZnGeneral.GetValueInt(userTable.Rows[0]["num"]) > 0)
                    {
                        ZnGeneral.IniWrite("tempconfig.ini", "ISERRTS", "true");
                        // VerUpdate runs only after the user table is known to have rows.
                        ZnCfMainClass mainClass = new ZnCfMainClass();
                        mainClass.VerUpdate();
                        ZnGeneral.IniWrite("tempconfig.ini", "ISERRTS", "true");
                        mycommon.IniWrite("dbconfig.ini", "SoftVer", "", true);
                        mycommon.IniWrite("dbconfig.ini", "LockId", "", true);
                        mycommon.IniWrite("dbconfig.ini", "Login", "EOEKDTRRGUNEAOEKRTARBUE", true);
                        mycommon.IniWrite("dbconfig.ini", "WebLoginTF", false, true);
                    }
                    else
                    {
                        ZnGeneral.SysExit("异常信息：没有找到用户表或无用户信息！\r\n\r\n数据库连接失败，请运行【客户端数据连接】！");
                    }
                }
                catch (Exception ex)
                {
                    ZnGeneral.SysExit("异常信息：" + ex.Message + "\r\n\r\n数据库连接失败，请运行【客户端数据连接】！");
                }

                // SysNameYw is read only after the database check, and an empty value stops the
                // program.
                sysName = mycommon.IniRead("dbconfig.ini", "SysNameYw", true);
                if (sysName.Length == 0)
                {
                    ZnGeneral.SysExit("配置文件丢失,请重新安装完整版医学软件!");
                }

                startMode = "健康档案";
                if (startMode == "综合查询")
                {
                    // Loads the saved queries of one type to seed FrmSqQuery's tree; no rows means
                    // exit.
                    DataTable queryTable = RunSqlCommon.GetDataTableSql(string.Format("select * from sys_query where querylx='{0}'", "居民基本信息网络统计"));
                    if (queryTable != null && queryTable.Rows.Count > 0)
                    {
                        Application.Run(new FrmSqQuery(queryTable));
                    }
                    else
                    {
                        ZnGeneral.SysExit("网络不通，请检查！");
                    }
                }
                else if (startMode == "个人查询")
                {
                    Application.Run(new FrmAjkGrdaQuery());
                }
                else
                {
                    mycommon.IniWrite("dbconfig.ini", "SoftVer", "", true);
                    mycommon.IniWrite("dbconfig.ini", "LockId", "", true);
                    mycommon.IniWrite("dbconfig.ini", "Login", "EOEKDTRRGUNEAOEKRTARBUE", true);
                    mycommon.IniWrite("dbconfig.ini", "WebLoginTF", false, true);
                    // For example, SysNameYw KZ becomes KG, while AB becomes JK; this code is
                    // passed to FrmZnMain.
                    if (sysName == "KY" || sysName == "KG" || sysName == "KZ" || sysName == "LG")
                    {
                        sysName = "KG";
                    }
                    else
                    {
                        sysName = "JK";
                    }

                    // Creates a temp folder under the start path if it is missing.
                    string tempDir = Application.StartupPath + "\\temp";
                    if (!Directory.Exists(tempDir))
                    {
                        Directory.CreateDirectory(tempDir);
                    }

                    FrmDaLogin loginForm = new FrmDaLogin();
                    // The main form runs only after an OK login, and the dialog is disposed first.
                    // Any other result lets Main return without a main window.
                    if (loginForm.ShowDialog() == DialogResult.OK)
                    {
                        loginForm.Dispose();
                        Application.Run(new FrmZnMain(sysName, "ZendaDex"));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception not handled above ends the program, showing only its message.
                ZnGeneral.SysExit(ex.Message);
            }
        }
    }
}
