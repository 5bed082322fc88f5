namespace ZendaDex.ReportForms
{
    partial class RegistrationEditForm
    {
        private BraraRen.MyContral.MyPanel myPanel1;
        private BraraRen.MyContral.MyPanel myPanel2;
        private valvalio.MyContral.MyButtonPelmenia mybtnSave;
        private valvalio.MyContral.MyButtonPelmenia mybtnExit;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox mytxtJssj;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.ComponentModel.IContainer components = null;
    }
}
