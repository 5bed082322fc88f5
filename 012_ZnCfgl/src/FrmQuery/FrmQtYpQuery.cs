using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using TorbeTro.MyControl;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using Configuration.Models;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    public partial class FrmQtYpQuery : DockContent
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private DataTable dataTable3;
        private DataTable dataTable4;
        private DataTable dataTable5;
        private DataTable dataTable6;
        /// <summary>
        /// Built with the form, so each open window keeps its own instance.
        /// </summary>
        private readonly Cfgl cfgl = new Cfgl();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        #region
        private MyPanel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private MyPanel panel2;
        private MyPanel panel3;
        private MyPanel panel4;
        private Label label1;
        private MyTextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private SplitContainer splitContainer1;
        private Button button4;
        private MyDateTimeTb dateTime1;
        private MyC1FlexGrid grid1;
        private MyC1FlexGrid grid2;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private MyPanel panel5;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItem2;
        private IContainer components = null;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        /// <summary>
        /// This form takes no type argument, unlike the other query forms.
        /// </summary>
        public FrmQtYpQuery()
		{

            InitializeComponent();
		}
        #endregion

        /// <summary>
        /// Closes the form; as a DockContent this also removes it from its dock panel.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
