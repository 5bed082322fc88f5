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
          /// <summary>
          /// Password change dialog. It takes nothing from the caller, so it has to work out which
          /// user it applies to by itself.
          /// </summary>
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
     }
}
