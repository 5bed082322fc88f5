using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using Xunit;
using ZendaDex.FrmSQ;

namespace ZnTests
{
    /// <summary>007's login window against the seeded operator of db/015_TorbeTro.sql (admin / 123).</summary>
    public class LoginTests
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        private static FrmDaLogin Login(string password)
        {
            var frm = new FrmDaLogin();
            frm.Show();
            Application.DoEvents();
            Field<MyComboBox>(frm, "cmbUser").SelectedValue = "admin";
            Field<MyTextBox>(frm, "txtPassword").Text = password;
            Field<Button>(frm, "btnLogin").PerformClick();
            return frm;
        }

        [Fact]
        public void SeededOperatorLogsIn()
        {
            using (var frm = Login("123"))
            {
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("系统管理员", ZnPublicClass.StrCzy);
                Assert.Equal("JK", ZnPublicClass.StrSysEn);
                Assert.Equal("admin", ZendaDex.Class.ZnSqPublic.StrYhbh);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var answer = Desktop.Answer("系统提示", "OK");
            using (var frm = Login("999"))
            {
                Assert.True(answer.Result);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
