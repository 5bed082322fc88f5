namespace ZendaDex.ReportForms
{
    partial class ReportBrowseForm
    {
        private BraraRen.MyContral.MyPanel myPanel1;
        private BraraRen.MyContral.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private valvalio.MyContral.MyButtonPelmenia mybtnAdd;
        private valvalio.MyContral.MyButtonPelmenia mybtnEdite;
        private valvalio.MyContral.MyButtonPelmenia mybtnDelete;
        private valvalio.MyContral.MyButtonPelmenia mybtnRefresh;
        private valvalio.MyContral.MyButtonPelmenia mybtnExit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyTextBox mytxtQuery;
        private System.ComponentModel.IContainer components = null;
    }
}
