/*
 * Dialog with two date pickers and two combo boxes that keeps a backup table, a row, a name and a
 * string array from its caller, and closes when btnExit_Click runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
     public partial class FrmJktjZyzl : Form
     {
          private System.Data.DataTable dtBak;
          private readonly string strName;
          readonly MyCommon o = new MyCommon();
          readonly private string[] arrTemp;
          private System.Data.DataRow oDataR;
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private TorbeTro.MyControl.MyButtonPelmenia button1;
          private TorbeTro.MyControl.MyButtonPelmenia button2;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.Label label3;
          private System.Windows.Forms.Label label4;
          private TorbeTro.MyControl.MyTextBox textBox1;
          private System.Windows.Forms.Label label5;
          private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
          private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
          private TorbeTro.MyControl.MyComboBox comboBox1;
          private TorbeTro.MyControl.MyComboBox comboBox2;
          private System.ComponentModel.IContainer components = null;

          /// <summary>
          /// Everything is stored before InitializeComponent. The table, row and array stay shared
          /// with the caller, since only the references are assigned.
          /// </summary>
          public FrmJktjZyzl(System.Data.DataTable tablebak, System.Data.DataRow dataR,string name, string[] Dttemp)
          {
               this.dtBak = tablebak;
               this.oDataR = dataR;
               this.strName = name;
               this.arrTemp = Dttemp;
               InitializeComponent();
          }
          #region//退出
          /// <summary>
          /// A caller that used ShowDialog gets DialogResult.Cancel, because nothing sets another
          /// result before closing.
          /// </summary>
          private void btnExit_Click(object sender, System.EventArgs e)
          {
               this.Close();
          }
          #endregion;
     }
}
