/*
 * Hosts several docking screens in dockPanel1 for one record. The table, row and family number
 * given to the constructor are kept in readonly fields and handed unchanged to every child screen
 * that takes them. ToolButton_Click picks which DockContent to create by comparing sender with
 * each toolbar button, and then docks it. Some screens take no arguments and ignore that context.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using TorbeTro.SelteVia;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using ZendaDex.FrmSQ;
using ZendaDex.Logic;

namespace ZendaDex.FnbjForms
{
    public partial class FrmFnglBrow : Form
    {
        #region 定义参数
     /// <summary>
     /// The row passed in as drSq; it is forwarded to child screens as their current record.
     /// </summary>
     readonly DataRow dr_sq;
     /// <summary>
     /// Forwarded together with dr_sq; this form never reads its rows itself.
     /// </summary>
     readonly DataTable dtbl_sqjtgrbtjb;
     /// <summary>
     /// Family number string forwarded as the third argument of the child constructors.
     /// </summary>
     readonly string str_jtbh; 
     /// <summary>
     /// Set to this in the constructor, so it always refers to the form itself.
     /// </summary>
     readonly FrmFnglBrow fnbjBrow; 
     readonly string exePath = Application.StartupPath + @"\ZendaDex.exe";
        #endregion
        #region 控件
     private ToolStrip toolStrip1;
     /// <summary>
     /// Public, so code outside the form can dock content into the same panel.
     /// </summary>
     public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
     private global::Windows.Forms.Panel panel1;
     private ToolStrip toolStrip2;
     private ToolStripButton toolStripButton1;
     private ToolStripSeparator toolStripSeparator1;
     private ToolStripButton toolStripButton2;
     private ToolStripButton toolStripButton3;
     private ToolStripButton toolStripButton4;
     private ToolStripButton toolStripButton5;
     private ToolStripSeparator toolStripSeparator2;
     private ToolStripButton toolStripButton6;
     private ToolStripButton toolStripButton7;
     private ToolStripSeparator toolStripSeparator3;
     private ToolStripButton toolStripButton8;
     private IContainer components = null;
        #endregion
        #region 初始
        public FrmFnglBrow(DataTable dtbl, DataRow drSq, string jtbh)
        {
            // All fields are assigned before InitializeComponent, so anything raised during
            // initialization already sees them.
            fnbjBrow = this;
            dr_sq = drSq;
            dtbl_sqjtgrbtjb = dtbl;
            str_jtbh = jtbh;
            InitializeComponent();
        }
        #endregion
        #region 窗体关闭事件

        private void FrmFnglBrow_FormClosed(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>The woman's screens, docked in this window (基本信息 and 出生医学证明 list every woman / certificate).</summary>
        private void ToolButton_Click(object sender, EventArgs e)
        {
            // Stays null when the sender matches no button in the chain, and then nothing is
            // shown.
            WeifenLuo.WinFormsUI.Docking.DockContent f = null;
            if (sender == toolStripButton1) f = new FnjbxxBrowseForm();
            else if (sender == toolStripButton2) f = new Fncqsf1BrowseForm(dtbl_sqjtgrbtjb, dr_sq, str_jtbh);
            else if (sender == toolStripButton3) f = new FunctionBrowseForm(dtbl_sqjtgrbtjb, dr_sq, str_jtbh);
            else if (sender == toolStripButton4) f = new FrmSqFnfmjlBrow(dtbl_sqjtgrbtjb, dr_sq, str_jtbh);
            else if (sender == toolStripButton5) f = new FrmSqFnchfsBrow(dtbl_sqjtgrbtjb, dr_sq, str_jtbh);
            else if (sender == toolStripButton6) f = new SearchBrowseForm();
            else if (sender == toolStripButton7) f = new FeeBrowseForm(dtbl_sqjtgrbtjb, dr_sq, str_jtbh);
            else if (sender == toolStripButton9) f = new ConfigBrowseForm(dtbl_sqjtgrbtjb, dr_sq, str_jtbh);
            // Each click builds a new instance, so clicking the same button twice docks two copies
            // of that screen.
            if (f != null) f.Show(dockPanel1);
        }

    }     

}
