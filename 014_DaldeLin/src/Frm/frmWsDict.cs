/*
 * Dictionary entry form with a combo box and a text box that receives a string array from its
 * caller and keeps it for the form's lifetime.
 */
using System;
using System.Windows.Forms;
using BraraRen.MyContral;
namespace DaldeLin.Frm
{
    public partial class FrmWsDict : Form
    {
         readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
         private readonly string[] _values = new string[4];
         private Label label1;
         private TorbeTro.MyControl.MyComboBox myComboBox1;
         private Label label2;
         private TorbeTro.MyControl.MyTextBox myTextBox1;
         private Button button1;
         private Button button2;
         private TorbeTro.MyControl.MyPanel myPanel1;
         private TorbeTro.MyControl.MyPanel myPanel2;
         private System.ComponentModel.IContainer components = null;

         public FrmWsDict(string[] values)
         {
             // Holds the caller's array itself, not a copy, so writes on either side are seen by
             // both; the four-slot array from the initializer is dropped.
             _values = values;
             InitializeComponent();
         }

         private void ButtonClose_Click(object sender, EventArgs e)
         {
             Close();
         }
    }
}
