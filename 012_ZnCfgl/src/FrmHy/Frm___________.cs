using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
    /// <summary>
    /// 会员充值消费查询_所有 的摘要说明。
    /// </summary>
    public partial class Frm会员充值消费查询_所有 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 变量
        private DataTable _dt = null;
        private BraraRen.MyContral.TTextBoxEx txtQuery;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyDateTime19 myDateTime191;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox3;
        /// <summary>
        /// One binding source per form instance, and it is never reassigned, so the grid bound to
        /// it keeps the same source for the life of the form.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();
        DataTable _dtxf = new DataTable();
        /// <summary>
        /// 右键传来的查询值
        /// </summary>
        private readonly string _strquery = "";
        /// <summary>
        /// Both strings start empty rather than null, so comparisons and concatenations on them
        /// cannot throw before they are set.
        /// </summary>
        string _str机构类型 = "";
        string _str分店家庭ID = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数逻辑
        /// </summary>
        /// <param name="strQuery">右键传来的查询值</param>
        public Frm会员充值消费查询_所有(string strQuery)
        {
            // The value passed here is fixed for the lifetime of the form, because the field is
            // readonly and is only assigned in the constructor.
            _strquery = strQuery;
            // The query value is stored before InitializeComponent runs, so any handler fired
            // while the controls are being built already sees it.
            InitializeComponent();
        }
        #endregion
        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
