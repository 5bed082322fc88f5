/*
 * A dockable screen whose click handlers route its actions: three add actions all go to AddRecord
 * with different arguments, and the remaining handlers close the screen or open help. The toolbar
 * add passes its own sender and event arguments. The two add buttons each pass a single-character
 * code instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
    /// <summary>
    /// 常见处方药物指令管理
    /// </summary>
    public partial class DiagnosisForm : DockContent
    {

        private TorbeTro.MyControl.MyPanel myPanel5;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmeniaTextSite;
        private System.Windows.Forms.TextBox txtName;
        private TorbeTro.MyControl.MyC1FlexGrid gridMain;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.Panel panel14;
        private TorbeTro.MyControl.MyButtonPelmenia btnSearch;
        private TorbeTro.MyControl.MyButtonPelmenia Btn查本页;
        private valvalio.MyContral.Mydatetime02 MyDtr_rq1;
        readonly valvalio.MyClass.MyCommon my = new valvalio.MyClass.MyCommon();
        System.Data.DataTable dt = new DataTable();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// DiagnosisForm
        /// </summary>
        public DiagnosisForm()
        {
            InitializeComponent();
        }
        void tsbAdd_Click(object sender, EventArgs e)
        {
            // Forwards the toolbar click unchanged, so AddRecord receives the toolbar button as
            // its sender.
            AddRecord(sender, e);
        }
        void btn添加中药_Click(object sender, EventArgs e)
        {
            // The 中药 button passes the code 处.
            AddRecord("处");
        }

        void btn添加西药_Click(object sender, EventArgs e)
        {
            // The 西药 button passes 病, not 处, so the two buttons reach AddRecord with different
            // codes.
            AddRecord("病");
        }
        void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens the help entry keyed by the string 3003 through the shared ZnGeneral helper.
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("3003");
        }
    }
}
