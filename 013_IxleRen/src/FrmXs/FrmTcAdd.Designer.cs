namespace IxleRen.FrmXs
{
    using BraraRen.MyContral;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmTcAdd : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string[] runStrA;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private MyComboBox myComboBox1;
        private MyTextBox myTextBox1;
        private Label label2;
        private MyTextBox myTextBox2;
        private Label label3;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;

        public string[] RunStrA
        {
            get
            {
                return this.runStrA;
            }
            set
            {
                this.runStrA = value;
            }
        }

        private valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private IContainer components = null;

        static FrmTcAdd()
        {
            obvozo.Startup();
        }

        public FrmTcAdd()
        {
            this.InitializeComponent();
        }
    
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.myComboBox1 = new MyComboBox();
            this.myTextBox1 = new MyTextBox();
            this.label2 = new Label();
            this.myTextBox2 = new MyTextBox();
            this.label3 = new Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1.SetBounds(16, 18, 70, 23);
            this.label1.Text = "套餐类别";
            this.myComboBox1.SetBounds(90, 16, 160, 23);
            this.myComboBox1.Items.AddRange(new object[] { "药品", "检查", "治疗", "其他" });
            this.myComboBox1.SelectedIndex = 0;
            this.label2.SetBounds(16, 50, 70, 23);
            this.label2.Text = "套餐名称";
            this.myTextBox1.SetBounds(90, 48, 160, 23);
            this.label3.SetBounds(16, 82, 70, 23);
            this.label3.Text = "套餐编码";
            this.myTextBox2.SetBounds(90, 80, 160, 23);
            this.myButtonPelmenia1.SetBounds(60, 122, 75, 28);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia2.SetBounds(145, 122, 75, 28);
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = DialogResult.Cancel;
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.myComboBox1, this.label2, this.myTextBox1, this.label3, this.myTextBox2, this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.Controls.Add(this.myPanel1);
            this.AcceptButton = this.myButtonPelmenia1;
            this.CancelButton = this.myButtonPelmenia2;
            this.ClientSize = new System.Drawing.Size(280, 165);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新增套餐";
            this.myButtonPelmenia1.Click += OkButton_Click;
        }

        /// <summary>确定: RunStrA is the new package's code, name and kind; both code and name are required, the code new.</summary>
        private void OkButton_Click(object sender, System.EventArgs e)
        {
            string bm = this.myTextBox2.Text.Trim(), mc = this.myTextBox1.Text.Trim();
            if (bm == "" || mc == "")
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("套餐名称和编码不能为空！");
                return;
            }
            if (IxleRen.YkClass.ZnYkClass.Sql("select id from zy_Tcmain where tcbm=@p0", bm).Rows.Count > 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("套餐编码 " + bm + " 已经存在！");
                return;
            }
            this.RunStrA = new[] { bm, mc, this.myComboBox1.Text };
            this.DialogResult = DialogResult.OK;
        }
    }
}
