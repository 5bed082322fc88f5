using Xunit;

namespace ZnTests
{
    public class StartTests
    {
        /// <summary>With no database the program says so with its own message and ends through SysExit.</summary>
        [Fact]
        public void StartWithoutDatabaseShowsMessageAndExits()
        {
            using (var d = new Desktop())
            {
                d.Ini("dbconfig.ini", "local", "127.0.0.1,1");
                d.Start("ZendaDex.exe");
                // The refused connection and a cold start of Mono on a busy machine can take well over a minute.
                Assert.True(d.WaitWindow("系统提示", 180));
                d.Screenshot("start-no-database");
                // The box's own OK, raised over any window left on the screen; clicked again while the box stays.
                for (int i = 0; i < 5 && !d.Process.HasExited && Desktop.Find("OK", "系统提示") != null; i++)
                {
                    Desktop.Click("OK", "系统提示");
                    d.Process.WaitForExit(10000);
                }
                Assert.True(d.Process.WaitForExit(30000));
                Assert.Equal(0, d.Process.ExitCode);
            }
        }

        /// <summary>With the database the login window shows; the seeded operator logs in and the main window opens.</summary>
        [Fact]
        public void LoginOpensMainWindow()
        {
            using (var d = new Desktop())
            {
                d.Start("ZendaDex.exe");
                Assert.True(d.WaitWindow("用户登录"));
                d.Type("", "Tab");
                d.Type("123", "Return");
                Assert.True(d.WaitWindow("医学软件"));
                d.Screenshot("main-window");
            }
        }
    }
}
