/*
 * Lets the signed-in operator change their own password in sy_user, after checking the old
 * password and that the new one was typed the same way twice.
 */
using System;
using System.Windows.Forms;
using valvalio.MyClass;


namespace ZendaDex.FrmSQ
{
     public partial class FrmDpassgg : System.Windows.Forms.Form
     {
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.Label label3;
          private System.Windows.Forms.Label label4;
          private TorbeTro.MyControl.MyTextBox textBox1;
          private TorbeTro.MyControl.MyTextBox textBox2;
          private System.Windows.Forms.Label label5;
          private TorbeTro.MyControl.MyButtonPelmenia button1;
          private TorbeTro.MyControl.MyButtonPelmenia button2;
          private System.Windows.Forms.Label label6;
          private System.Windows.Forms.Label label7;
          private TorbeTro.MyControl.MyTextBox textBox3;
          readonly MyCommon oMyCommon = new MyCommon();
          private System.ComponentModel.IContainer components = null;
          public FrmDpassgg()
          {
               InitializeComponent();
          }
          #region//退出

          private void btnExit_Click(object sender, System.EventArgs e)
          {
               Close();
          }
          #endregion

        /// <summary>Changes the operator's password (sy_user) once the old one matches and the new one is typed twice.</summary>
        private void SaveClick(object sender, System.EventArgs e)
        {
            // The || short-circuits, so when the two new entries differ no SQL is sent. Otherwise
            // the update matches both the user name and the old password, so a result of 0 means
            // the old password was wrong or no user has that name. A null operator name is sent as
            // an empty string so that the parameter carries a value.
            if (textBox2.Text != textBox3.Text || TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("update sy_user set mm=@mm where yhxm=@yhxm and mm=@old",
                new System.Data.SqlClient.SqlParameter("@mm", textBox2.Text), new System.Data.SqlClient.SqlParameter("@yhxm", TorbeTro.SelteVia.ZnPublicClass.StrCzy ?? ""),
                new System.Data.SqlClient.SqlParameter("@old", textBox1.Text)) == 0)
            {
                // Both failures share one message, so the user is not told which check failed; the
                // window stays open for another try.
                TorbeTro.SelteVia.ZnGeneral.JbMess("原密码错误或两次输入的新密码不一致！");
                return;
            }
            // Any nonzero result counts as success, including one that updated more than one row.
            TorbeTro.SelteVia.ZnGeneral.JbMess("密码修改成功！");
            Close();
        }

     }
}
