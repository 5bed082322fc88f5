namespace IxleRen.FrmXs
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmYpqthjSet : Form
    {
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private MyComboBox myComboBox1;
        private Label label1;
        private Label label2;
        private MyComboBox myComboBox2;
        private Label label3;
        private MyComboBox myComboBox3;
        private Label label4;
        private MyComboBox myComboBox4;
        private Label label5;
        private Label label6;
        private Label label7;
        private NumericUpDown numericUpDown1;
        private MyComboBox myComboBox5;
        private Label label8;
        private NumericUpDown numericUpDown2;
        private NumericUpDown numericUpDown3;
        private Label label9;
        private DataTable dataTable1 = new DataTable();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private IContainer components = null;

        static FrmYpqthjSet()
        {
            obvozo.Startup();
        }

        public FrmYpqthjSet()
        {
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myComboBox1 = new MyComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.myComboBox2 = new MyComboBox();
            this.label3 = new Label();
            this.myComboBox3 = new MyComboBox();
            this.label4 = new Label();
            this.myComboBox4 = new MyComboBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.myComboBox5 = new MyComboBox();
            this.label8 = new Label();
            this.numericUpDown2 = new NumericUpDown();
            this.numericUpDown3 = new NumericUpDown();
            this.label9 = new Label();
            this.myComboBox1.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.myComboBox2.SetBounds(256, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox2);
            this.label3.SetBounds(372, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.myComboBox3.SetBounds(438, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox3);
            this.label4.SetBounds(554, 4, 60, 23);
            this.label4.Text = "label4";
            this.myPanel1.Controls.Add(this.label4);
            this.myComboBox4.SetBounds(620, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox4);
            this.label5.SetBounds(736, 4, 60, 23);
            this.label5.Text = "label5";
            this.myPanel1.Controls.Add(this.label5);
            this.label6.SetBounds(802, 4, 60, 23);
            this.label6.Text = "label6";
            this.myPanel1.Controls.Add(this.label6);
            this.label7.SetBounds(8, 30, 60, 23);
            this.label7.Text = "label7";
            this.myPanel1.Controls.Add(this.label7);
            this.numericUpDown1.SetBounds(74, 30, 110, 23);
            this.myPanel1.Controls.Add(this.numericUpDown1);
            this.myComboBox5.SetBounds(190, 30, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox5);
            this.label8.SetBounds(306, 30, 60, 23);
            this.label8.Text = "label8";
            this.myPanel1.Controls.Add(this.label8);
            this.numericUpDown2.SetBounds(372, 30, 110, 23);
            this.myPanel1.Controls.Add(this.numericUpDown2);
            this.numericUpDown3.SetBounds(488, 30, 110, 23);
            this.myPanel1.Controls.Add(this.numericUpDown3);
            this.label9.SetBounds(604, 30, 60, 23);
            this.label9.Text = "label9";
            this.myPanel1.Controls.Add(this.label9);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 60;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "myButtonPelmenia1";
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 23);
            this.myButtonPelmenia2.Text = "myButtonPelmenia2";
            this.myPanel2.Controls.Add(this.myButtonPelmenia2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += CloseButton_Click;
        }
    }
}
