/*
 * Sets up a dialog from two binding sources, a table name, a table and an array of column names,
 * all kept in read-only fields for its handlers. When the system setting is "ZF", its template tab
 * is removed. Each time the window is activated, focus goes to dyEdit.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TorbeTro.SelteVia;

using BraraRen.MyContral;
using valvalio.MyClass;



namespace ZnCfgl.Forms
{
    public partial class FrmGsStart : System.Windows.Forms.Form
    {


        /// <summary>
        /// The prescription row this form works on; the caller sets it and reads it back.
        /// </summary>
        public DataRow RunDrCf
        {
            get { return drCfmain; }
            set { drCfmain = value; }
        }
        private DataRow drCfmain;



        private readonly BindingSource bsGs;
        private readonly BindingSource bsSC;

        private readonly MyCommon myCommon1;
        readonly string StrTable;



        private readonly System.Data.DataTable dtGsNoWrite;
        private readonly string[] StrNoWriteCol;
        private System.ComponentModel.IContainer components;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyTextBox dyEdit;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbTemple;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        /// <summary>
        /// A mode string that the caller sets and reads back.
        /// </summary>
        public string RunEditDelete
        {
            get { return strEditDelete; }
            set { strEditDelete = value; }
        }
        string strEditDelete;



        /// <summary>
        /// The references are stored before InitializeComponent, so they are available to anything
        /// that runs during setup.
        /// </summary>
        public FrmGsStart(BindingSource bsGs, BindingSource bsSC,
           string strTable, System.Data.DataTable dtGsNoWrite, string[] StrNoWriteCol)
        {
            this.bsGs = bsGs;
            this.bsSC = bsSC;
            myCommon1 = new MyCommon();
            this.StrTable = strTable;
            this.dtGsNoWrite = dtGsNoWrite;
            this.StrNoWriteCol = StrNoWriteCol;
            InitializeComponent();
            // Clearing tbTemple's parent takes the tab page out of tabControl1, so with "ZF" that
            // tab is not shown. Any other value keeps it.
            if (ZnPublicClass.StrSysEn == "ZF")
            {
                this.tbTemple.Parent = null;
            }
        }

        /// <summary>
        /// Runs on every activation, so typing goes to dyEdit whenever the window comes back to the
        /// front.
        /// </summary>
        private void FrmGsStart_Activated(object sender, EventArgs e)
        {
            dyEdit.Focus();
        }
    }
}
