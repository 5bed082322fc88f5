/*
 * Dialog form that takes an upper-cased category string and an optional data row when built, and
 * closes on its second button. The row decides between a new entry and an edit: FrmDicd10 passes
 * null for a new code and the grid's current row for an edit.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraraRen.MyContral;

using valvalio.MyClass;

using TorbeTro.MyControl;



namespace DaldeLin.Frm病历管理
{
    public partial class FrmA02IcdEdit : System.Windows.Forms.Form
    {
        DataTable dt;
        /// <summary>
        /// Upper-cased copy of the constructor's slb argument; readonly, so it cannot change once
        /// the form exists.
        /// </summary>
        readonly string slb;
        /// <summary>
        /// Row to edit, or null when the caller asks for a new code, so any code reading it must
        /// handle null.
        /// </summary>
        DataRow drz;

        private MyPanel panel1;
        private MyTextBox textBox2;
        private MyTextBox textBox3;
        private Button button2;
        private Button button1;
        private MyTextBox numbers4_Sub;
        private MyTextBox numbers6_Sub;
        private MyTextBox numbers2_Sub;
        private MyTextBox numbers5_Sub;
        private MyTextBox numbers3_Sub;
        private MyTextBox numbers1_Sub;
        private Label label28;
        private Label label27;
        private MyTextBox numbers6_table;
        private MyTextBox numbers4_table;
        private Label label26;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private MyComboBox numbers5;
        private MyComboBox numbers3;
        private MyTextBox nzxz_gg_Text;
        private MyPanel panel2;
        private System.ComponentModel.IContainer components = null;


        public FrmA02IcdEdit(string slb, DataRow drz)
        {
            // ToUpper runs before InitializeComponent, so a null slb throws NullReferenceException
            // before any control is created.
            this.slb = slb.ToUpper();
            this.drz = drz;
            InitializeComponent();
        }


        /// <summary>
        /// On a modal form, Close with DialogResult still None makes ShowDialog return Cancel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void button1_Click(object sender, EventArgs e)
        {
            
        }


    }
}
