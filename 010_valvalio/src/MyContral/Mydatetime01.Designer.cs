namespace valvalio.MyContral
{
    partial class Mydatetime01
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            Mydatetime01.Layout(this, label1, comboBox1, dateTimePicker1, label2, dateTimePicker2);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
        }

        /// <summary>The date-range controls share one layout: caption, choice, start 至 end.</summary>
        internal static void Layout(System.Windows.Forms.UserControl uc, System.Windows.Forms.Label label1, TorbeTro.MyControl.MyComboBox comboBox1,
            System.Windows.Forms.DateTimePicker dateTimePicker1, System.Windows.Forms.Label label2, System.Windows.Forms.DateTimePicker dateTimePicker2)
        {
            label1.Text = "起止日期";
            label1.SetBounds(3, 6, 60, 18);
            comboBox1.SetBounds(63, 2, 80, 20);
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            dateTimePicker1.SetBounds(147, 2, 110, 21);
            label2.Text = "至";
            label2.SetBounds(260, 6, 18, 18);
            dateTimePicker2.SetBounds(280, 2, 110, 21);
            dateTimePicker1.Format = dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePicker1.CustomFormat = dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            uc.Controls.AddRange(new System.Windows.Forms.Control[] { label1, comboBox1, dateTimePicker1, label2, dateTimePicker2 });
            uc.Size = new System.Drawing.Size(395, 26);
        }
    }
}
