namespace ZendaDex.ReportForms
{
    partial class FrmSqWsjdxxbgEdit
    {
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia mybtnSave;
        private TorbeTro.MyControl.MyButtonPelmenia mybtnExit;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox mytxtBgnr;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private System.ComponentModel.IContainer components = null;
    }
}
