/*
 * Modal detail dialog of check boxes, combo boxes and numeric inputs that hands text to and from
 * the caller through RunStrXx. The archive edit window opens it for every detail button other than
 * the two history buttons. It passes its textBox13 text in and copies RunStrXx back only when the
 * dialog returns OK.
 */
using System;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using TorbeTro.Properties;

namespace ZendaDex.FrmSQ
{
    public partial class FrmAjkGrdaxxShfs : Form
    {
        /// <summary>
        /// Hides the backing field in debugger windows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _runStrXx;

        private TorbeTro.MyControl.MyPanel myPanel1, myPanel2, myPanel3, myPanel4, myPanel5, myPanel6, myPanel7;
        private CheckBox checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1, numericUpDown2, numericUpDown3, numericUpDown4,
            numericUpDown5, numericUpDown6, numericUpDown7, numericUpDown8;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10,
            label11, label12, label13, label14, label15, label16, label17, label18, label19, label20,
            label21, label22, label23, label24, label25, label26, label27, label28, label29, label30,
            label31, label32, label33, label34, label35;
        private TorbeTro.MyControl.MyComboBox comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6,
            comboBox7, comboBox8, comboBox9, comboBox10, comboBox11, comboBox12, comboBox13, comboBox14,
            comboBox15, comboBox16;
        private Button button1, button2, button3, button4, button5;
        private TorbeTro.MyControl.MyTextBox textBox1, textBox2, textBox3, textBox4, textBox5, textBox6;

        /// <summary>
        /// A pass-through property, so the caller reads exactly what was last assigned.
        /// </summary>
        public string RunStrXx { get => _runStrXx; set => _runStrXx = value; }
        private System.ComponentModel.IContainer components = null;

        public FrmAjkGrdaxxShfs()
        {
            // Creates the controls.
            InitializeLayout();
        }

        private void MyButton2_Click(object sender, EventArgs e)
        {
        }

    }

}
