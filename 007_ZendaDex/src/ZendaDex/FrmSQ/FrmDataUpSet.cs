/*
 * Small settings window with one text box and two buttons, opened without arguments, that closes
 * when btnClose_Click runs.
 */
using System;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
     public partial class FrmDataUpSet : Form
     {
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private TorbeTro.MyControl.MyButtonPelmenia button1;
          private TorbeTro.MyControl.MyButtonPelmenia button2;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.Label label2;
          private TorbeTro.MyControl.MyTextBox textBox1;
          readonly MyCommon oMyCommon = new MyCommon();
          private System.ComponentModel.IContainer components = null;
          public FrmDataUpSet()
          {
               InitializeComponent();
          }

          #region//关闭


          /// <summary>
          /// A ShowDialog caller receives DialogResult.Cancel, because no result is set before
          /// closing.
          /// </summary>
          private void btnClose_Click(object sender, System.EventArgs e)
          {
               Close();
          }

          #endregion;

     }
}
