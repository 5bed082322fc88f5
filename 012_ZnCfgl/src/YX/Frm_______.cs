using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using valvalio.MyContral;

namespace ZnCfgl.YX
{
    /// <summary>
    /// 营销员提成管理
    /// </summary>
    public partial class Frm营销员提成管理 : DockContent
    {
        /// <summary>
        /// 患者表
        /// </summary>
        System.Data.DataTable dt_yx_hyxxb;
        //患者表
        const string _strTable = "YX_HYXXB";
        /// <summary>
        /// 营销员表
        /// </summary>
        System.Data.DataTable dt_yx_ygtcb;
        //营销员提成表
        const string _strYX_YGTCB = "YX_YGTCB";
        /// <summary>
        /// 医院基本设置表
        /// </summary>
        System.Data.DataTable dt_czyb_yyjbsz;
        TorbeTro.MyControl.MyButtonPelmenia btnSearch;
        System.Windows.Forms.Label lblLogInputId;
        BraraRen.MyContral.TTextBoxEx txtName;
        TorbeTro.MyControl.MyPanel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private TorbeTro.MyControl.MyC1FlexGrid flexgrid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Both binding sources are readonly, so each stays the same object for the life of the
        /// form. Rebind by changing its DataSource rather than replacing the source.
        /// </summary>
        private readonly BindingSource bs1 = new BindingSource();
        private readonly BindingSource bs2 = new BindingSource();
        private TorbeTro.MyControl.MyC1FlexGrid flexgrid_person;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem 工具Ctrl_Shift_DToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 帮助Ctrl_Shift_fToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia MyBtn营销表一;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyDateTime19 MyDtr_rq1;
        private TorbeTro.MyControl.MyComboBox MyCmb_zt;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.CheckBox ckDayOperate;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.ComponentModel.IContainer components = null;

        public Frm营销员提成管理()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 查询
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            // Search calls Oper with no arguments. Search and void share this one entry point and
            // differ only in the arguments passed.
            Oper();
        }
        /// <summary>
        /// 作废
        /// </summary>
        private void tsbDelete_Click(object sender, System.EventArgs e)
        {
            // Unlike search, this call passes true plus the status text, and that is the only
            // difference between the two paths.
            Oper(true, "开始作废");
        }

        private void myButtonPelmenia1_Click(object sender, EventArgs e)
        {
            // Forwards sender and e unchanged, so this button behaves exactly like the search
            // button.
            btnSearch_Click(sender, e);
        }

        /// <summary>
        /// This is declared with EventArgs, which still binds to a KeyDown handler through delegate
        /// contravariance. The pressed key is never read, so any key press reruns the search.
        /// </summary>
        private void txtName_KeyDown(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }
    }
}
