using System;
using System.Data;
using System.IO;
using System.Linq;
using valvalio.MyClass;
using Xunit;

namespace ZnTests
{
    /// <summary>The main window's menu entries (config/SystemMenu.xml in ZnResources.dll) and the screens they open.</summary>
    public class MenuTests
    {
        private static DataTable Menu()
        {
            return MyFunction.GetDllXmlToDataTable(Path.Combine(Desktop.OutDir, "ZnResources.dll"), "SystemMenu");
        }

        /// <summary>Each entry names a screen type of the library with a constructor for its arguments.</summary>
        [Fact]
        public void EveryMenuEntryNamesAScreenItCanCreate()
        {
            var lib = typeof(MyCommon).Assembly;
            foreach (DataRow row in Menu().Rows)
            {
                if (row["Type"] == DBNull.Value) continue;
                Type t = lib.GetType(row["Type"].ToString());
                Assert.True(t != null, "no type " + row["Type"]);
                int n = row["Args"] == DBNull.Value ? 0 : row["Args"].ToString().Split(',').Length;
                Assert.True(t.GetConstructors().Any(c => c.GetParameters().Length == n && c.GetParameters().All(p => p.ParameterType == typeof(string) || p.ParameterType.IsPrimitive)),
                    row["Type"] + " has no constructor of " + n + " arguments");
                Assert.True(Menu().Select("Code='" + row["ParentCode"] + "'").Length == 1, row["Code"] + " has no top menu");
            }
        }

        /// <summary>Every menu entry opens its screen docked in the main window's dock panel (messages answered).</summary>
        [Fact]
        public void EveryMenuEntryOpensItsScreen()
        {
            var host = new System.Windows.Forms.Form { Width = 1000, Height = 700 };
            var dock = new WeifenLuo.WinFormsUI.Docking.DockPanel { Dock = System.Windows.Forms.DockStyle.Fill, Theme = new Zn.DockTheme.PlainTheme() };
            host.Controls.Add(dock);
            host.Show();
            var failed = new System.Collections.Generic.List<string>();
            using (var answer = new System.Threading.CancellationTokenSource())
            {
                System.Threading.Tasks.Task.Run(() => { while (!answer.IsCancellationRequested) { if (Desktop.Find("系统提示") != null) Desktop.Click("OK"); System.Threading.Thread.Sleep(500); } });
                foreach (DataRow row in Menu().Rows)
                {
                    if (row["Type"] == DBNull.Value) continue;
                    try
                    {
                        MyMenuClass.FormNewDockPanel(Path.Combine(Desktop.OutDir, "ZnLib.dll"), row["Code"].ToString(), row["Type"].ToString(), null, dock,
                            row["Args"] == DBNull.Value ? null : row["Args"].ToString().Split(','));
                        System.Windows.Forms.Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        failed.Add(row["Type"] + ": " + (ex.InnerException ?? ex).GetType().Name + " " + (ex.InnerException ?? ex).Message);
                    }
                    foreach (var c in dock.Contents.ToArray()) c.DockHandler.Close();
                    // Plain windows are hidden, not closed: closing a part's own main window ends the program, as its code says.
                    foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != host).ToArray()) f.Hide();
                }
                answer.Cancel();
            }
            host.Close();
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }
    }
}
