/*
 * A dockable DockContent form with a MyC1FlexGrid and a MyDataGridView inside a SplitContainer,
 * plus two DataTables and two BindingSources. The BindingSources are readonly and created with the
 * form, so the fields themselves are never replaced and only their contents change;
 * MyC1GridClass.GetC1FlexGrid and C1GridQueryCs take such a BindingSource. The constructor only
 * runs InitializeComponent, and BtnClose_Click closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using TorbeTro.NorbeNor.PrtClass;
using System.Data.SqlClient;

namespace TorbeTro.NorbeNor.Frm
{
    /// <summary>
    /// 报表配置窗口
    /// </summary>
    public partial class FrmPrtSet : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton3;
        private TorbeTro.MyControl.MyDataGridView myDataGridView1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        /// <summary>
        /// Created once per form instance; because the field is readonly, any rebinding has to go
        /// through its DataSource rather than a new BindingSource object.
        /// </summary>
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 打印设置初始化
        /// </summary>
        public FrmPrtSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
