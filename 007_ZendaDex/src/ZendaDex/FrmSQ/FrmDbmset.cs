/*
 * Entry form for one row of a code table, opened with the table name and the row to show. The
 * constructor stores the name upper-cased in strOpmanageid and keeps the row in oDataRow before
 * the controls are built. FocusDmcode moves keyboard focus to the dmcode box, and btnClose_Click
 * closes the window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using C1.Win.C1FlexGrid;

namespace ZendaDex.FrmSQ
{
     public partial class FrmDbmset : Form
     {
          readonly MyCommon oMyCommon = new MyCommon();
          /// <summary>
          /// Row handed in by the caller and held by reference, so changes written into it show up
          /// in the caller's table.
          /// </summary>
          System.Data.DataRow oDataRow;
          /// <summary>
          /// Table name kept in upper case; for example, "jm_userb" is stored as "JM_USERB".
          /// </summary>
          string strOpmanageid;
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.Label label3;
          private TorbeTro.MyControl.MyTextBox textBox1;
          private TorbeTro.MyControl.MyTextBox textBox2;
          private TorbeTro.MyControl.MyButtonPelmenia button1;
          private TorbeTro.MyControl.MyButtonPelmenia button2;
          private TorbeTro.MyControl.MyTextBox dmcode;
          private TorbeTro.MyControl.MyTextBox textBox3;
          private System.Windows.Forms.Label label4;
          private TorbeTro.MyControl.MyTextBox textBox4;
          private TorbeTro.MyControl.MyTextBox textBox5;
          private System.Windows.Forms.Label label5;
          private TorbeTro.MyControl.MyTextBox textBox6;
          private System.Windows.Forms.Label label6;
          private TorbeTro.MyControl.MyTextBox textBox7;
          private System.Windows.Forms.Label label7;
          private TorbeTro.MyControl.MyTextBox textBox8;
          private System.Windows.Forms.Label label8;
          private TorbeTro.MyControl.MyTextBox textBox9;
          private System.Windows.Forms.Label label9;
          private System.Windows.Forms.Label label10;
          private TorbeTro.MyControl.MyTextBox textBox10;
          private TorbeTro.MyControl.MyTextBox textBox11;
          private TorbeTro.MyControl.MyTextBox textBox12;
          private System.Windows.Forms.Label label11;
          private System.Windows.Forms.Label label12;
          private System.Windows.Forms.Label label13;
          private System.Windows.Forms.Label label14;
          private System.Windows.Forms.Label label15;
          private System.Windows.Forms.Label label16;
          private System.Windows.Forms.Label label17;
          private System.Windows.Forms.Label label18;
          private TorbeTro.MyControl.MyTextBox textBox13;
          private System.Windows.Forms.Label label19;
          private TorbeTro.MyControl.MyTextBox textBox14;
          private System.Windows.Forms.Label label20;
          private TorbeTro.MyControl.MyTextBox textBox15;
          private System.Windows.Forms.Label label21;
          private TorbeTro.MyControl.MyTextBox textBox16;
          private System.Windows.Forms.Label label22;
          private TorbeTro.MyControl.MyTextBox textBox17;
          private System.Windows.Forms.Label label23;
          private System.Windows.Forms.Label label24;
          private System.Windows.Forms.Label label25;
          private System.Windows.Forms.Label label26;
          private TorbeTro.MyControl.MyTextBox textBox18;
          private TorbeTro.MyControl.MyNumericUpDown numericUpDown1;
          private System.Windows.Forms.Label label27;
          private System.Windows.Forms.Label label28;
          private System.Windows.Forms.Label label29;
          private TorbeTro.MyControl.MyTextBox textBox19;
          private TorbeTro.MyControl.MyNumericUpDown numericUpDown2;
          private System.Windows.Forms.CheckBox checkBox1;
          private System.ComponentModel.IContainer components = null;

          public FrmDbmset(string strTablename, System.Data.DataRow dRow)
          {
               // ToUpper throws NullReferenceException when strTablename is null. It follows the
               // current culture, so under a Turkish culture a lowercase i becomes a dotted
               // capital İ instead of I.
               strOpmanageid = strTablename.ToUpper();
               oDataRow = dRow;
               InitializeComponent();
          }
          #region//关闭

          /// <summary>
          /// No DialogResult is set, so a ShowDialog caller receives DialogResult.Cancel.
          /// </summary>
          private void btnClose_Click(object sender, System.EventArgs e)
          {
               this.Close();
          }

          #endregion


          #region//部门名称
          /// <summary>
          /// Focus only succeeds when dmcode is visible and enabled; otherwise it returns false and
          /// focus stays where it was.
          /// </summary>
          private void FocusDmcode(object sender, System.EventArgs e)
          {
               dmcode.Focus();
          }
          #endregion
     }

}
