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
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia1;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia2;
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
    }
}
