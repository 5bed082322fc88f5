/*
 * Modal detail dialog whose result text travels through RunStrXx. A caller sets the property
 * before ShowDialog and reads it back when the dialog returns OK, as the archive edit window does
 * for its textBox12.
 */
using System;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro.Properties;

namespace ZendaDex.FrmSQ
{
    public partial class FrmAjkGrdaxxJcs : Form
    {
        #region 变量
        /// <summary>
        /// Hides the backing field from debugger windows; the value can still be seen through the
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _runStrXx;

        private TorbeTro.MyControl.MyPanel myPanel1, myPanel2;
        private Label label1, label2, label3, label4, label5, label6;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private Button button1, button2, button3, button4, button5, button6;
        private TorbeTro.MyControl.MyComboBox comboBox1, comboBox2, comboBox3, comboBox4;

        /// <summary>
        /// A plain pass-through to the field with no checks, so null is accepted.
        /// </summary>
        public string RunStrXx { get => _runStrXx; set => _runStrXx = value; }
        private readonly MyCommon _oMy = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmAjkGrdaxxJcs()
        {
            // Builds the panels, combo boxes and buttons.
            InitializeLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }
    }
}
