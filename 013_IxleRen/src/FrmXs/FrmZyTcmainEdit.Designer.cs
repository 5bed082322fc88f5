namespace IxleRen.FrmXs
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmZyTcmainEdit : Form
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private DataRow currentRow;
        private DataTable dataTable3;
        private decimal amount1;
        private decimal amount2;
        private DataRowView currentRowView;
        private DataTable dataTable4;
        private readonly string operation;
        private readonly DataRow sourceRow;
        private readonly DataTable sourceTable;
        private DataTable dataTable5;
        private string stringValue1;
        private string stringValue2;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private TextBox textBox1;
        private Label label1;
        private MyPanel myPanel3;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia1;
        private MyPanel myPanel4;
        private Label label2;
        private Label label3;
        private TNumEditBox tNumEditBox1;
        private Label label4;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia2;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia3;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TNumEditBox tNumEditBox2;
        private Label label8;
        private MyPanel myPanel5;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia5;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia6;
        private CheckBox checkBox1;
        private MyPanel myPanel6;
        private Label label9;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia7;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia8;
        private MyComboBox myComboBox1;
        private BraraRen.MyContral.MyDataGridView myDataGridView2;
        private WhDataGridView whDataGridView1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private SplitContainer splitContainer1;
        private MyPanel myPanel7;
        private MyTextBox myTextBox1;
        private Label label10;
        private MyTextBox myTextBox2;
        private Label label11;
        private Label label12;
        private MyComboBox myComboBox2;
        private MyTextBox myTextBox3;
        private Label label13;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia9;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label14;
        private MyComboBox myComboBox3;
        private Label label15;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private Label label16;
        private Label label17;
        private Label label18;
        private readonly ZnCfgl.Cls.Cfgl cfgl = new ZnCfgl.Cls.Cfgl();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        private readonly BindingSource bindingSource3 = new BindingSource();
        private IContainer components = null;

        static FrmZyTcmainEdit()
        {
            obvozo.Startup();
        }

        public FrmZyTcmainEdit(string operation, DataRow row, DataTable table)
        {
            this.operation = operation;
            this.sourceRow = row;
            this.sourceTable = table;
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.PickCurrentRow();
        }
    }
}
