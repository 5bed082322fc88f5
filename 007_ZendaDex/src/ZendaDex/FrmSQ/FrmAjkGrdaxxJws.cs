/*
 * Modal detail dialog made of check boxes, text boxes, date pickers and numeric inputs, which
 * exchanges its text with the caller through RunStrXx. The archive edit window sets RunStrXx from
 * its textBox11 before ShowDialog and copies the property back only when the dialog returns OK.
 * Any other result leaves the caller's text unchanged. The property has no checks, so a null value
 * set by a caller is kept.
 */
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro.Properties;

namespace ZendaDex.FrmSQ
{
    public partial class FrmAjkGrdaxxJws : Form
    {
        #region 变量
        /// <summary>
        /// Hides the backing field in debugger windows, leaving only the property visible.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string s_RunStrXx;
        /// <summary>
        /// Read by the caller after ShowDialog, so it must hold the final text by the time the
        /// dialog closes with OK.
        /// </summary>
        public string RunStrXx { get => s_RunStrXx; set => s_RunStrXx = value; }

        private TorbeTro.MyControl.MyPanel myPanel1, myPanel2, myPanel3, myPanel4;
        private CheckBox checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8,
            checkBox9, checkBox10, checkBox11, checkBox12, checkBox13, checkBox14, checkBox15, checkBox16,
            checkBox17, checkBox18, checkBox19, checkBox20, checkBox21, checkBox22, checkBox23, checkBox24,
            checkBox25, checkBox26, checkBox27, checkBox28, checkBox29, checkBox30;
        private TorbeTro.MyControl.MyTextBox textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7,
            textBox8, textBox9, textBox10, textBox11, textBox12, textBox13, textBox14;
        private Button button1, button2, button3, button4;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10,
            label11, label12, label13, label14, label15, label16, label17, label18, label19, label20,
            label21, label22, label23, label24, label25, label26, label27, label28, label29, label30,
            label31, label32;
        private Panel panel1, panel2, panel3, panel4, panel5, panel6;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1, dateTimePicker2, dateTimePicker3,
            dateTimePicker4, dateTimePicker5, dateTimePicker6, dateTimePicker7;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1, numericUpDown2, numericUpDown3;
        private System.ComponentModel.IContainer components = null;

        #endregion

        public FrmAjkGrdaxxJws()
        {
            // Creates the controls.
            InitializeLayout();
        }

    }
}
