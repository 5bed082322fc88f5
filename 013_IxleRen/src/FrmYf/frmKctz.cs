using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using System.Data.Common;
using TorbeTro;
using TorbeTro.SelteVia;


namespace IxleRen.FrmYf
{
    /// <summary>
    /// 库存调整处理模块
    /// </summary>
    public partial class Frm库存调整 : DockContent
    {
        #region MyRegion
        private DataTable ypjgData;
        readonly string _strTabelName;
        readonly string mJgid;
        readonly valvalio.MyClass.MyCommon mycommon = new valvalio.MyClass.MyCommon();
        readonly BindingSource bsypxxb = new BindingSource();
        readonly BindingSource bsypkctz = new BindingSource();
        /// <summary>
        /// Four adjustment kinds: overflow, loss, stocktake gain and stocktake loss. Code that
        /// picks a kind by position depends on this order.
        /// </summary>
        readonly string[] myWzsm = new[] { "报溢", "报损", "盘盈", "盘亏" };
        private readonly string mbz = "";
        #endregion
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private valvalio.MyContral.Mydatetime01 mydatetime011;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private IContainer components = null;

        public Frm库存调整(string strLx)
        {
            // With a type code of "f" the table name becomes "yf_kctzb"; the code is used
            // unchanged, so its case carries into the name.
            _strTabelName = string.Format("y{0}_kctzb", strLx);
            mJgid = strLx;
            InitializeComponent();
        }
      

        /// <summary>
        /// Builds the same table name as the one-argument constructor and also keeps the marker.
        /// </summary>
        public Frm库存调整(string strLx, string strBz)
        {
            mbz = strBz;
            _strTabelName = string.Format("y{0}_kctzb", strLx);
            mJgid = strLx;
            InitializeComponent();
        }

            private void simpleButtonOut_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
