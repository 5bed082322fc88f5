namespace TorbeTro.MyControl
{
    partial class MyDateTimePicker
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Format = System.Windows.Forms.DateTimePickerFormat.Custom; this.CustomFormat = "yyyy-MM-dd";
        }
    }
}
