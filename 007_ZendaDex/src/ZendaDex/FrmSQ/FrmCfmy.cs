/*
 * Dialog that keeps a backup table, a data row, a name and a string array handed over by its
 * caller, and closes when cancel is pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
     public partial class FrmCfmy : Form
     {
          private System.Data.DataTable dtBak;
          private readonly string strName;
          private System.Data.DataRow oRow;
          readonly MyCommon oMyCommon = new MyCommon();
          readonly private string[] arrTemp;
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private TorbeTro.MyControl.MyButtonPelmenia button1;
          private TorbeTro.MyControl.MyButtonPelmenia button2;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.Label label3;
          private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
          private TorbeTro.MyControl.MyComboBox comboBox1;
          private TorbeTro.MyControl.MyComboBox comboBox2;
          private System.ComponentModel.IContainer components = null;

          /// <summary>
          /// The table, row and array are kept by reference, so any change made through them here
          /// is seen by the caller. They are stored before InitializeComponent builds the controls.
          /// </summary>
          public FrmCfmy(System.Data.DataTable tablebak, System.Data.DataRow dataR,string name, string[] Dttemp)
          {
               dtBak = tablebak;
               oRow = dataR;
               strName = name;
               arrTemp = Dttemp;
               InitializeComponent();
          }
          #region//取消
          private void btnCancel_Click(object sender, System.EventArgs e)
          {
               // When the form was opened with ShowDialog, closing it this way hands the caller
               // DialogResult.Cancel.
               this.Close();
          }
          #endregion
     }
}
