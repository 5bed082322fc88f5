/*
 * A small form that keeps a DataTable and a gwid from its constructor and shows two combo boxes
 * and two buttons; in the code here it only stores its arguments and closes on btnQuit.
 */
using System;

using System.Windows;
using System.Data;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

namespace IxleRen.FrmYf
{
    public partial class FrmYfgl : Form
    {
        private readonly string strGWid;
        /// <summary>
        /// The caller's table is kept as a reference, not copied, so changes made through it are
        /// seen by the caller.
        /// </summary>
        private readonly DataTable Dt1;
        private readonly valvalio.MyClass.MyCommon oMyClass = new valvalio.MyClass.MyCommon();

        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.ComponentModel.IContainer components = null;

        public FrmYfgl(DataTable dt1, string strgwid)
        {
            this.strGWid = strgwid;
            this.Dt1 = dt1;
            this.InitializeComponent();
        }


        #region "Button And ToolStripButton Events"


        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region "Page2 function"



        #endregion

    }
}
