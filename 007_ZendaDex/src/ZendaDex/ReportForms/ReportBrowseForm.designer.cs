namespace ZendaDex.ReportForms
{
    partial class ReportBrowseForm
    {
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private TorbeTro.MyControl.MyButtonPelmenia mybtnAdd;
        private TorbeTro.MyControl.MyButtonPelmenia mybtnEdite;
        private TorbeTro.MyControl.MyButtonPelmenia mybtnDelete;
        private TorbeTro.MyControl.MyButtonPelmenia mybtnRefresh;
        private TorbeTro.MyControl.MyButtonPelmenia mybtnExit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyTextBox mytxtQuery;
        private System.ComponentModel.IContainer components = null;
    }
}
