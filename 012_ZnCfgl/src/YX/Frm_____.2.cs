using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using valvalio.MyContral;
using TorbeTro.SelteVia;

namespace ZnCfgl.YX
{
    /// <summary>
    /// 营销员
    /// </summary>
    public partial class Frm营销员浏览 : DockContent
    {
        /// <summary>
        /// 营销员表
        /// </summary>
        System.Data.DataTable dt_yx_yxyxxb;
        /// <summary>
        /// This name is const and cannot change at run time, unlike _strYXYXXB below.
        /// </summary>
        private const string _strTable = "YX_HYXXB";
        /// <summary>
        /// 医院基本设置表
        /// </summary>
        System.Data.DataTable dt_czyb_yyjbsz;
        private TorbeTro.MyControl.MyButtonPelmenia btnSearch;
        private System.Windows.Forms.Label lblLogInputId;
        private BraraRen.MyContral.TTextBoxEx txtName;
        private TorbeTro.MyControl.MyPanel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private TorbeTro.MyControl.MyC1FlexGrid flexgrid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private TorbeTro.MyControl.MyC1FlexGrid flexgrid_fzxx;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// bs1 is readonly and stays one object for the form's lifetime. bindingSource_fzxx is not
        /// readonly, so code that keeps a reference to it must allow for it being replaced.
        /// </summary>
        private readonly BindingSource bs1 = new BindingSource();
        BindingSource bindingSource_fzxx = new BindingSource();
        /// <summary>
        /// This table name is a plain instance field, not const, so it can be changed per form
        /// instance at run time.
        /// </summary>
        private string _strYXYXXB = "YX_FZXXB";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor only builds the controls. None of the DataTable fields is assigned here,
        /// so each stays null until something sets it.
        /// </summary>
        public Frm营销员浏览()
        {
            InitializeComponent();
        }
        void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void btnSearch_Click(object sender, EventArgs e)
        {
        }
    }
}
