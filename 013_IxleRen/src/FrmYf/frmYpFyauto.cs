using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    public partial class FrmYpfyAuto : System.Windows.Forms.Form
    {
        private readonly DataRow[] mrow;
        private readonly string _strYplx;
        private DataTable mftable;
        private readonly string mJgid;
        readonly string strcsdm = "";
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private IContainer components = null;

        /// <summary>
        /// Keeps the caller's row array as given, so changes the caller makes to those rows later
        /// are seen here.
        /// </summary>
        public FrmYpfyAuto(string csdm, DataRow[] row, string strLx, string jgid)
        {
            mJgid = jgid;
            _strYplx = strLx;
            mrow = row;
            strcsdm = csdm;
            InitializeComponent();
        }

        /// <summary>
        /// Only closes the form; nothing is saved on this path.
        /// </summary>
        private void simpleButtonOut_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
