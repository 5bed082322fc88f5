using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using Configuration.Models;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    
    public partial class FrmQueryFyxm : DockContent
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private DataTable dataTable3;
        private DataTable dataTable4;
        private DataTable dataTable5;
        /// <summary>
        /// Built with the form, so each open window keeps its own instance.
        /// </summary>
        private readonly Cfgl cfgl = new Cfgl();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();

        #region 自动设置
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItem2;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyPanel panel3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RowMergeView mergeView1;
        private Mydatetime05 dateRange1;
        private TorbeTro.MyControl.MyPanel panel4;
        private Label label1;
        private SplitContainer splitContainer1;
        private BraraRen.MyContral.MyDataGridView grid1;
        private TorbeTro.MyControl.MyPanel panel5;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private Label label2;
        private MyTextBox textBox1;
        private MyComboBox comboBox1;
        private Label label3;
        private MyComboBox comboBox2;
        private Label label4;
        private IContainer components = null;
        /// <summary>
        /// This form takes no type argument, unlike the other query forms.
        /// </summary>
        public FrmQueryFyxm()
		{
            InitializeComponent();
		}
        #endregion

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Repaints the whole form on every scroll so merged cells redraw in their new position.
        /// </summary>
        private void mergeView1_Scroll(object sender, ScrollEventArgs e)
        {
            // Without this repaint, merged cells can be left drawn at the old scroll offset.
            Refresh();
        }
    }
}
