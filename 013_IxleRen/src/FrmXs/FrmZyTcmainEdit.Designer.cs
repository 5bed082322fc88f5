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
            this.label1.SetBounds(8, 8, 70, 23);
            this.label1.Text = "套餐名称";
            this.textBox1.SetBounds(80, 6, 160, 23);
            this.label2.SetBounds(250, 8, 40, 23);
            this.label2.Text = "编码";
            this.label3.SetBounds(292, 8, 100, 23);
            this.label4.SetBounds(400, 8, 40, 23);
            this.label4.Text = "金额";
            this.tNumEditBox1.SetBounds(442, 6, 90, 23);
            this.tNumEditBox1.ReadOnly = true;
            this.myButtonPelmenia2.SetBounds(560, 5, 70, 25);
            this.myButtonPelmenia2.Text = "保存";
            this.myButtonPelmenia3.SetBounds(636, 5, 70, 25);
            this.myButtonPelmenia3.Text = "关闭";
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2, this.label3, this.label4, this.tNumEditBox1, this.myButtonPelmenia2, this.myButtonPelmenia3 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label10.SetBounds(8, 8, 40, 23);
            this.label10.Text = "查找";
            this.myTextBox1.SetBounds(50, 6, 140, 23);
            this.label8.SetBounds(200, 8, 40, 23);
            this.label8.Text = "数量";
            this.tNumEditBox2.SetBounds(242, 6, 70, 23);
            this.tNumEditBox2.Text = "1";
            this.label9.SetBounds(320, 8, 380, 23);
            this.label9.Text = "双击药品加入套餐；选中套餐项目按删除键移除";
            this.myPanel7.Controls.AddRange(new Control[] { this.label10, this.myTextBox1, this.label8, this.tNumEditBox2, this.label9 });
            this.myPanel7.Dock = DockStyle.Top;
            this.myPanel7.Height = 36;
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView2.Dock = DockStyle.Fill;
            this.myDataGridView2.ReadOnly = true;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.myDataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.myDataGridView2);
            this.splitContainer1.Panel2.Controls.Add(this.myPanel7);
            this.Text = "套餐项目";
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel1);
            this.Load += FrmZyTcmainEdit_Load;
            this.myTextBox1.TextChanged += (s, e) => this.bindingSource2.Filter = "ypmc like '%" + this.myTextBox1.Text.Replace("'", "''").Replace("[", "").Replace("%", "") + "%'";
            this.myDataGridView2.CellMouseDoubleClick += Grid_CellMouseDoubleClick;
            this.myDataGridView1.UserDeletedRow += (s, e) => this.ShowAmount();
            this.myButtonPelmenia2.Click += SaveButton_Click;
            this.myButtonPelmenia3.Click += CloseButton_Click;
        }

        /// <summary>The package's name, code and items, and the drug list to pick from.</summary>
        private void FrmZyTcmainEdit_Load(object sender, EventArgs e)
        {
            this.stringValue1 = this.sourceRow["tcbm"].ToString();
            this.textBox1.Text = this.sourceRow["tcmc"].ToString();
            this.label3.Text = this.stringValue1;
            this.dataTable1 = IxleRen.YkClass.ZnYkClass.Sql("select * from zy_Tcschedule where tcbm=@p0 order by id", this.stringValue1);
            this.bindingSource1.DataSource = this.dataTable1;
            this.myDataGridView1.DataSource = this.bindingSource1;
            this.dataTable2 = IxleRen.YkClass.ZnYkClass.Sql("select ypbm, ypmc, gg, lsj from yp_ypxxb order by ypmc");
            this.bindingSource2.DataSource = this.dataTable2;
            this.myDataGridView2.DataSource = this.bindingSource2;
            this.ShowAmount();
        }

        /// <summary>The drug double-clicked, numbered as typed, into the package.</summary>
        private void PickCurrentRow()
        {
            decimal sl;
            if (!(this.myDataGridView2.CurrentRow?.DataBoundItem is DataRowView drv)) return;
            if (!decimal.TryParse(this.tNumEditBox2.Text, out sl) || sl <= 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("数量须大于0！");
                return;
            }
            decimal dj = drv["lsj"] == DBNull.Value ? 0 : Convert.ToDecimal(drv["lsj"]);
            DataRow dr = this.dataTable1.NewRow();
            dr["tcbm"] = this.stringValue1;
            foreach (string c in new[] { "ypbm", "ypmc", "gg" }) dr[c] = drv[c];
            dr["dj"] = dj;
            dr["sl"] = sl;
            dr["je"] = dj * sl;
            this.dataTable1.Rows.Add(dr);
            this.ShowAmount();
        }

        private void ShowAmount()
        {
            this.amount1 = this.dataTable1.Compute("sum(je)", "") is decimal d ? d : 0m;
            this.tNumEditBox1.Text = this.amount1.ToString("0.00");
        }

        /// <summary>保存: the name, the amount and the items of the package.</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (this.textBox1.Text.Trim() == "")
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("套餐名称不能为空！");
                return;
            }
            this.ShowAmount();
            IxleRen.YkClass.ZnYkClass.Exec("update zy_Tcmain set tcmc=@p1, je=@p2 where tcbm=@p0", this.stringValue1, this.textBox1.Text.Trim(), this.amount1);
            IxleRen.YkClass.ZnYkClass.Exec("delete from zy_Tcschedule where tcbm=@p0", this.stringValue1);
            foreach (DataRow dr in this.dataTable1.Rows)
                if (dr.RowState != DataRowState.Deleted)
                    IxleRen.YkClass.ZnYkClass.Exec("insert into zy_Tcschedule (tcbm, ypbm, ypmc, gg, dj, sl, je) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                        this.stringValue1, dr["ypbm"], dr["ypmc"], dr["gg"], dr["dj"], dr["sl"], dr["je"]);
            TorbeTro.SelteVia.ZnGeneral.JbMess("套餐已保存！");
            this.DialogResult = DialogResult.OK;
        }
    }
}
