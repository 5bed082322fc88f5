using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZnCfgl.FrmHy
{
    /// <summary>
    /// 会员资料 的摘要说明
    /// </summary>
    public partial class FrmMemberManagementSet : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 变量
        /// <summary>
        /// This stays null until a query fills it, so handlers that run before the first load have
        /// to allow for that.
        /// </summary>
        private DataTable _dt = null;
        /// <summary>
        /// Name of the member table that this form lists and edits. Keeping it in one constant
        /// keeps every query pointed at the same table.
        /// </summary>
        private const string _strTable = "da_hyinfo";
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private System.Windows.Forms.Label label1;
        private BraraRen.MyContral.TTextBoxEx txtQuery;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.Label label2;
        private readonly valvalio.MyClass.MyCommon _znG = new valvalio.MyClass.MyCommon();
        private readonly BindingSource _bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmMemberManagementSet()
        {
            InitializeComponent();
        }

        #region 退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion



        #region 帮助
        private void toolStripBtnhelp_Click(object sender, EventArgs e)
        {
            // The help key for the member records window is different from the lookup window's
            // key, so each window opens its own page.
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("4501");
        }
        #endregion
    }
}
