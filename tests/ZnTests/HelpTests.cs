using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>A screen's 帮助 opens 系统帮助 on its SY_SYSHELP topic (BM = the help code); a code without a topic says so.</summary>
    public class HelpTests
    {
        private const System.Reflection.BindingFlags F = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        [Fact]
        public void HelpButtonShowsItsTopic()
        {
            RunSqlCommon.RunMysql("delete from SY_SYSHELP where BM in ('90', 'T011')");
            RunSqlCommon.RunMysql("insert into SY_SYSHELP (BM, MC, NR) values ('90', N'报表打印', N'选择预览、打印或导出。')");
            string topic = null, text = null;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form help = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is TorbeTro.ZnForm.FrmSysHelp);
                if (help == null) return;
                topic = ((ToolStripLabel)help.GetType().GetField("toolStripLabel1", F).GetValue(help)).Text;
                text = ((Control)help.GetType().GetField("c1Editor1", F).GetValue(help)).Text;
                help.Close();
            };
            using (var tool = new TorbeTro.NorbeNor.Frm.FrmTool1(null, new DataTable(), "prt_Jxnhmz1"))
            {
                tool.Show();
                timer.Start();
                try { ((Button)tool.GetType().GetField("myButtonPelmenia5", F).GetValue(tool)).PerformClick(); }
                finally { timer.Dispose(); }
            }
            Assert.Equal("报表打印", topic);
            Assert.Equal("选择预览、打印或导出。", text);
            Assert.Contains(Part018Tests.Answer(() => TorbeTro.SelteVia.ZnGeneral.ShowHelp("T011")), m => m.Contains("没有找到帮助"));
        }
    }
}
