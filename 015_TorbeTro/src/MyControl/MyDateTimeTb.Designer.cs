namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyDateTimeTb
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        public DateTimePicker dateTimePicker1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label(); this.dateTimePicker1 = new DateTimePicker();
            this.label1.Text = _mystrRq; this.label1.Location = new Point(0, 6); this.label1.AutoSize = true;
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom; this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Location = new Point(40, 2); this.dateTimePicker1.Width = 100;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.Controls.AddRange(new Control[] { this.label1, this.dateTimePicker1 });
            this.Load += new System.EventHandler(this.MyDateTimeTb_Load);
            this.Size = new Size(142, 26);
        }
    }
}
