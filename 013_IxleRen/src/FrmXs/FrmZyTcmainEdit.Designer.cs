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
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TextBox textBox1;
        private Label label1;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private Label label2;
        private Label label3;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private Label label4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
        private Label label8;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private CheckBox checkBox1;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private Label label9;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia8;
        private MyComboBox myComboBox1;
        private BraraRen.MyContral.MyDataGridView myDataGridView2;
        private WhDataGridView whDataGridView1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel7;
        private MyTextBox myTextBox1;
        private Label label10;
        private MyTextBox myTextBox2;
        private Label label11;
        private Label label12;
        private MyComboBox myComboBox2;
        private MyTextBox myTextBox3;
        private Label label13;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia9;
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
        private readonly Configuration.Models.Cfgl cfgl = new Configuration.Models.Cfgl();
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
    
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new Label();
            this.label3 = new Label();
            this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.label4 = new Label();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.tNumEditBox2 = new TorbeTro.MyControl.MyTextNumBox();
            this.label8 = new Label();
            this.myPanel5 = new TorbeTro.MyControl.MyPanel();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.checkBox1 = new CheckBox();
            this.myPanel6 = new TorbeTro.MyControl.MyPanel();
            this.label9 = new Label();
            this.myButtonPelmenia7 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia8 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myComboBox1 = new MyComboBox();
            this.myDataGridView2 = new BraraRen.MyContral.MyDataGridView();
            this.whDataGridView1 = new WhDataGridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.splitContainer1 = new SplitContainer();
            this.myPanel7 = new TorbeTro.MyControl.MyPanel();
            this.myTextBox1 = new MyTextBox();
            this.label10 = new Label();
            this.myTextBox2 = new MyTextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.myComboBox2 = new MyComboBox();
            this.myTextBox3 = new MyTextBox();
            this.label13 = new Label();
            this.myButtonPelmenia9 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.label14 = new Label();
            this.myComboBox3 = new MyComboBox();
            this.label15 = new Label();
            this.checkBox2 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox5 = new CheckBox();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.myDataGridView1);
            this.myDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.myDataGridView2);
            this.whDataGridView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.whDataGridView1.Height = 180;
            this.splitContainer1.Panel2.Controls.Add(this.whDataGridView1);
            this.myDataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.textBox1.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.textBox1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.label3.SetBounds(256, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.tNumEditBox1.SetBounds(322, 4, 110, 23);
            this.myPanel1.Controls.Add(this.tNumEditBox1);
            this.label4.SetBounds(438, 4, 60, 23);
            this.label4.Text = "label4";
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label5.SetBounds(8, 4, 60, 23);
            this.label5.Text = "label5";
            this.myPanel2.Controls.Add(this.label5);
            this.label6.SetBounds(74, 4, 60, 23);
            this.label6.Text = "label6";
            this.myPanel2.Controls.Add(this.label6);
            this.label7.SetBounds(140, 4, 60, 23);
            this.label7.Text = "label7";
            this.myPanel2.Controls.Add(this.label7);
            this.tNumEditBox2.SetBounds(206, 4, 110, 23);
            this.myPanel2.Controls.Add(this.tNumEditBox2);
            this.label8.SetBounds(322, 4, 60, 23);
            this.label8.Text = "label8";
            this.myPanel2.Controls.Add(this.label8);
            this.checkBox1.SetBounds(388, 4, 80, 23);
            this.checkBox1.Text = "checkBox1";
            this.myPanel2.Controls.Add(this.checkBox1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.label9.SetBounds(8, 4, 60, 23);
            this.label9.Text = "label9";
            this.myPanel3.Controls.Add(this.label9);
            this.myComboBox1.SetBounds(74, 4, 110, 23);
            this.myPanel3.Controls.Add(this.myComboBox1);
            this.myTextBox1.SetBounds(190, 4, 110, 23);
            this.myPanel3.Controls.Add(this.myTextBox1);
            this.label10.SetBounds(306, 4, 60, 23);
            this.label10.Text = "label10";
            this.myPanel3.Controls.Add(this.label10);
            this.myTextBox2.SetBounds(372, 4, 110, 23);
            this.myPanel3.Controls.Add(this.myTextBox2);
            this.label11.SetBounds(488, 4, 60, 23);
            this.label11.Text = "label11";
            this.myPanel3.Controls.Add(this.label11);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Height = 36;
            this.label12.SetBounds(8, 4, 60, 23);
            this.label12.Text = "label12";
            this.myPanel4.Controls.Add(this.label12);
            this.myComboBox2.SetBounds(74, 4, 110, 23);
            this.myPanel4.Controls.Add(this.myComboBox2);
            this.myTextBox3.SetBounds(190, 4, 110, 23);
            this.myPanel4.Controls.Add(this.myTextBox3);
            this.label13.SetBounds(306, 4, 60, 23);
            this.label13.Text = "label13";
            this.myPanel4.Controls.Add(this.label13);
            this.radioButton1.SetBounds(372, 4, 80, 23);
            this.radioButton1.Text = "radioButton1";
            this.myPanel4.Controls.Add(this.radioButton1);
            this.radioButton2.SetBounds(458, 4, 80, 23);
            this.radioButton2.Text = "radioButton2";
            this.myPanel4.Controls.Add(this.radioButton2);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Height = 36;
            this.label14.SetBounds(8, 4, 60, 23);
            this.label14.Text = "label14";
            this.myPanel5.Controls.Add(this.label14);
            this.myComboBox3.SetBounds(74, 4, 110, 23);
            this.myPanel5.Controls.Add(this.myComboBox3);
            this.label15.SetBounds(190, 4, 60, 23);
            this.label15.Text = "label15";
            this.myPanel5.Controls.Add(this.label15);
            this.checkBox2.SetBounds(256, 4, 80, 23);
            this.checkBox2.Text = "checkBox2";
            this.myPanel5.Controls.Add(this.checkBox2);
            this.checkBox3.SetBounds(342, 4, 80, 23);
            this.checkBox3.Text = "checkBox3";
            this.myPanel5.Controls.Add(this.checkBox3);
            this.checkBox4.SetBounds(428, 4, 80, 23);
            this.checkBox4.Text = "checkBox4";
            this.myPanel5.Controls.Add(this.checkBox4);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Height = 36;
            this.checkBox5.SetBounds(8, 4, 80, 23);
            this.checkBox5.Text = "checkBox5";
            this.myPanel6.Controls.Add(this.checkBox5);
            this.label16.SetBounds(94, 4, 60, 23);
            this.label16.Text = "label16";
            this.myPanel6.Controls.Add(this.label16);
            this.label17.SetBounds(160, 4, 60, 23);
            this.label17.Text = "label17";
            this.myPanel6.Controls.Add(this.label17);
            this.label18.SetBounds(226, 4, 60, 23);
            this.label18.Text = "label18";
            this.myPanel6.Controls.Add(this.label18);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel6.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "myButtonPelmenia1";
            this.myPanel7.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 23);
            this.myButtonPelmenia2.Text = "myButtonPelmenia2";
            this.myPanel7.Controls.Add(this.myButtonPelmenia2);
            this.myButtonPelmenia3.SetBounds(180, 4, 80, 23);
            this.myButtonPelmenia3.Text = "myButtonPelmenia3";
            this.myPanel7.Controls.Add(this.myButtonPelmenia3);
            this.myButtonPelmenia4.SetBounds(266, 4, 80, 23);
            this.myButtonPelmenia4.Text = "myButtonPelmenia4";
            this.myPanel7.Controls.Add(this.myButtonPelmenia4);
            this.myButtonPelmenia5.SetBounds(352, 4, 80, 23);
            this.myButtonPelmenia5.Text = "myButtonPelmenia5";
            this.myPanel7.Controls.Add(this.myButtonPelmenia5);
            this.myButtonPelmenia6.SetBounds(438, 4, 80, 23);
            this.myButtonPelmenia6.Text = "myButtonPelmenia6";
            this.myPanel7.Controls.Add(this.myButtonPelmenia6);
            this.myButtonPelmenia7.SetBounds(524, 4, 80, 23);
            this.myButtonPelmenia7.Text = "myButtonPelmenia7";
            this.myPanel7.Controls.Add(this.myButtonPelmenia7);
            this.myButtonPelmenia8.SetBounds(610, 4, 80, 23);
            this.myButtonPelmenia8.Text = "myButtonPelmenia8";
            this.myPanel7.Controls.Add(this.myButtonPelmenia8);
            this.myButtonPelmenia9.SetBounds(696, 4, 80, 23);
            this.myButtonPelmenia9.Text = "myButtonPelmenia9";
            this.myPanel7.Controls.Add(this.myButtonPelmenia9);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel7.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel7);
            this.Controls.Add(this.myPanel6);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += CloseButton_Click;
        }


        /// <summary>Adds the double-clicked dictionary row to the package items.</summary>
        private void PickCurrentRow()
        {
            if (!(myDataGridView2.CurrentRow?.DataBoundItem is DataRowView drv) || !(bindingSource1.DataSource is DataTable dt)) return;
            DataRow dr = dt.NewRow();
            foreach (DataColumn dc in dt.Columns)
                if (dc.ColumnName.ToLower() != "id" && drv.Row.Table.Columns.Contains(dc.ColumnName)) dr[dc] = drv[dc.ColumnName];
            dt.Rows.Add(dr);
        }
    }
}
