/*
 * Modal editor for one SqJtgrlzywtb record that belongs to the person in dRowOrder. LoadRecord
 * hands the edited row to SqBind.Show. SaveRecord lets SqBind.Fill read the form into a
 * ComplaintReport model, stamps the owner's sq_sfdm, and adds or updates the record. It then sets
 * DialogResult to OK so the browsing window reloads. Closing through btnClose leaves the result at
 * Cancel, so the caller does not reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;



namespace ZendaDex.FrmSQ
{
     public partial class FrmBjbglEditqt : Form
     {
          private readonly System.Data.DataTable dtOrder;
          private readonly System.Data.DataRow dRowOrder;
          private readonly string tableName;
          readonly ZendaDex.Logic.SqJtgrlzywtb oSqJtgrlzywtb = new ZendaDex.Logic.SqJtgrlzywtb();
          /// <summary>
          /// One model instance is refilled on every save rather than created per save, so values
          /// left from an earlier save stay unless Fill overwrites them.
          /// </summary>
          readonly App.Model.ComplaintReport oOrderM = new App.Model.ComplaintReport();
          readonly MyCommon oMyCommon = new MyCommon();
          /// <summary>
          /// Null means the form is adding a new record; SaveRecord makes the add-or-update choice
          /// from this again on every save.
          /// </summary>
          System.Data.DataRow oDataRow;
          string qtTableName;
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private TorbeTro.MyControl.MyTextBox textBox1;
          private valvalio.MyContral.MyMaskedTextBox maskedTextBox1;
          private valvalio.MyContral.MyMaskedTextBox maskedTextBox2;
          private valvalio.MyContral.MyMaskedTextBox maskedTextBox3;
          private TorbeTro.MyControl.MyComboBox comboBox1;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.Label label3;
          private System.Windows.Forms.Label label4;
          private System.Windows.Forms.Label label5;
          private System.Windows.Forms.Label label6;
          private System.Windows.Forms.Label label7;
          private TorbeTro.MyControl.MyButtonPelmenia button1;
          private TorbeTro.MyControl.MyButtonPelmenia button2;
          private TorbeTro.MyControl.MyComboBox comboBox2;
          private System.Windows.Forms.Label label8;
          private System.Windows.Forms.Button button3;
          private System.Windows.Forms.TextBox textBox2;
          private System.Windows.Forms.TextBox textBox3;
          private TorbeTro.MyControl.MyPanel myPanel3;
          private System.Windows.Forms.Label label9;
          private System.ComponentModel.IContainer components = null;


          public FrmBjbglEditqt(System.Data.DataTable DtOrder, System.Data.DataRow dRow, string tablename, System.Data.DataRow dataRow,string QtDtName)
          {
               dtOrder = DtOrder;
               dRowOrder = dRow;
               tableName = tablename;
               qtTableName = QtDtName;
               oDataRow = dataRow;
               InitializeComponent();
          }
          private void btnClose_Click(object sender, System.EventArgs e)
          {
               Close();
          }
          private void FocusComboBox(object sender, System.EventArgs e)
          {
               comboBox2.Focus();
          }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, oDataRow);
        }

        /// <summary>Saves the form into the person's record (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            SqBind.Fill(this, oOrderM, oDataRow);
            // Set after Fill so the owner's code always replaces any value the form or the row
            // carried.
            oOrderM.sq_sfdm = dRowOrder["sq_sfdm"].ToString();
            if (oDataRow == null) oSqJtgrlzywtb.Add(oOrderM); else oSqJtgrlzywtb.Update(oOrderM);
            // On a modal form this closes the window and makes the caller's ShowDialog return OK,
            // which triggers its reload.
            DialogResult = DialogResult.OK;
        }

     }
}
