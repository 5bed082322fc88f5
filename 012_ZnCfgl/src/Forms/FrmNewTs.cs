/*
 * A dialog with two buttons, four labels and a check box. Its constructor only builds the
 * controls, and button2 closes it.
 */
using System;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZnCfgl.Forms
{
    public partial class FrmNewTs : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox1;

        private MyCommon myCommon1 = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        public FrmNewTs()
        {
            InitializeComponent();
        }
        /// <summary>
        /// When a modal form is closed this way, its DialogResult becomes Cancel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        
    }
}
