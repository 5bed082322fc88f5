namespace IxleRen.FrmXs
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmZyTcmainBrow : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private DataTable dataTable3;
        private const string _strTableName = "zy_Tcmain";
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private MyPanel myPanel3;
        private MyPanel myPanel4;
        private Label label1;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia1;
        private TextBox textBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private MyC1FlexGrid myC1FlexGrid1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private WhDataGridView whDataGridView1;
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        private readonly ZnCfgl.Cls.Cfgl cfgl = new ZnCfgl.Cls.Cfgl();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource3 = new BindingSource();
        private IContainer components = null;

        static FrmZyTcmainBrow()
        {
            obvozo.Startup();
        }

        public FrmZyTcmainBrow()
        {
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("0509");
        }
    }
}
