/*
 * Settings form with a combo box and two numeric up-down fields on panels, plus a DataTable and a
 * helper instance; the constructor builds the controls, and the close button handler dismisses the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using System.Drawing.Drawing2D;
namespace DaldeLin.Frm
{
    public partial class FrmBasicSet : Form
    {
         private DataTable _dataTable = new DataTable();
         readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
         private TorbeTro.MyControl.MyPanel myPanel1;
         private Button button1;
         private Button button2;
         private TorbeTro.MyControl.MyComboBox myComboBox1;
         private Label label1;
         private NumericUpDown numericUpDown1;
         private NumericUpDown numericUpDown2;
         private Label label2;
         private TorbeTro.MyControl.MyPanel myPanel2;
         private System.ComponentModel.IContainer components = null;

         public FrmBasicSet()
         {
             InitializeComponent();
         }

         private void ButtonClose_Click(object sender, EventArgs e)
         {
             // When the form is shown modally, closing this way returns DialogResult.Cancel to its
             // caller.
             Close();
         }
    }
}
