using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnCfgl.Forms
{
    public partial class FrmWsBrow : DockContent
    {
        /// <summary>
        /// Fixed table name, so this browser always reads the same table.
        /// </summary>
        private const string _strTable = "HZ_WSB";

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Label label1;
        private BraraRen.MyContral.TTextBoxEx textBox1;
        private Label label2;
        private RichTextBox richTextBox1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyButtonPelmenia button7;

        readonly MyCommon _cl = new MyCommon();
        readonly BindingSource _binding = new BindingSource();
        /// <summary>
        /// Starts as an empty table so bindings have a non-null source before the first load.
        /// </summary>
        DataTable _dt = new DataTable();
        /// <summary>
        /// Filter text starts empty, which means no extra condition until one is built.
        /// </summary>
        string _strWhere = "";
        private IContainer components = null;

        public FrmWsBrow()
        {
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // base.Close is called explicitly; for DockContent this closes the docked pane.
            base.Close();
        }
    }
}
