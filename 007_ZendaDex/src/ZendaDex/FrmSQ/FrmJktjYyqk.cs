/*
 * Dialog that keeps a backup table, a data row, a name and a string array given by its caller, and
 * closes when btnExit_Click runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
     public partial class FrmJktjYyqk : Form
     {
          private System.Data.DataTable dtBak;
          private readonly string strName;
          private System.Data.DataRow oRow;
          readonly MyCommon o = new MyCommon();
          readonly private string[] arrTemp;
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private TorbeTro.MyControl.MyButtonPelmenia button1;
          private TorbeTro.MyControl.MyButtonPelmenia button2;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.Label label3;
          private System.Windows.Forms.Label label4;
          private TorbeTro.MyControl.MyTextBox textBox1;
          private TorbeTro.MyControl.MyTextBox textBox2;
          private System.Windows.Forms.Label label5;
          private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
          private TorbeTro.MyControl.MyComboBox comboBox1;
          private TorbeTro.MyControl.MyComboBox comboBox2;
          private System.ComponentModel.IContainer components = null;

          /// <summary>
          /// The table, row and array are held by reference. arrTemp is readonly only as a
          /// reference, so its elements can still be changed by either side.
          /// </summary>
          public FrmJktjYyqk(System.Data.DataTable tablebak, System.Data.DataRow dataR,string name, string[] Dttemp)
          {
               dtBak = tablebak;
               this.oRow  = dataR;
               strName = name;
               arrTemp = Dttemp;
               InitializeComponent();
          }
          #region//退出
          /// <summary>
          /// No result is set before closing, so a ShowDialog caller receives DialogResult.Cancel.
          /// </summary>
          private void btnExit_Click(object sender, System.EventArgs e)
          {
               Close();
          }
          #endregion;

     }
}
