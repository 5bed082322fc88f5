namespace valvalio.MyContral
{
    partial class Mydatetime05
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            Mydatetime01.Layout(this, label1, comboBox1, dateTimePicker1, label2, dateTimePicker2);
            this.label1.Text = TextCaption;
            this.RunQzrq = Mydatetime01.Qzrq(dateTimePicker1, dateTimePicker2);
            this.dateTimePicker1.ValueChanged += (s, e) => RunQzrq = Mydatetime01.Qzrq(dateTimePicker1, dateTimePicker2);
            this.dateTimePicker2.ValueChanged += (s, e) => RunQzrq = Mydatetime01.Qzrq(dateTimePicker1, dateTimePicker2);
        }
    }
}
