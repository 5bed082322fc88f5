/*
 * A dialog that edits place and cause of death for the row in SourceRow. LoadRecord shows
 * SourceRow, and OkClick fills a DeathRegistration from the controls and that row, updates it
 * through SqSwdjb, and writes the trimmed texts into the row.
 */
namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using valvalio.MyContral;
    using valvalio.MyClass;

    public partial class FrmSqSwdjbE1 : Form
    {
        private MyTextBox textBox1;
        private TorbeTro.MyControl.MyPanel panel1;
        private Label label1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private MyCommon common;
        private MyTextBox textBox2;
        private IContainer components;

        /// <summary>
        /// Must be set before the form loads and before OK is pressed; it is also the row written
        /// back to.
        /// </summary>
        public DataRow SourceRow { get; set; }
        
        public FrmSqSwdjbE1()
        {
            this.common = new MyCommon();
            this.InitializeComponent();
        }

        private void LoadRecord(object sender, System.EventArgs e)
        {
            SqBind.Show(this, SourceRow);
        }

        /// <summary>Writes place and cause into the registration of SourceRow.</summary>
        private void OkClick(object sender, System.EventArgs e)
        {
            var record = new App.Model.DeathRegistration();
            SqBind.Fill(this, record, SourceRow);
            new ZendaDex.Logic.SqSwdjb().Update(record);
            // Written only after Update returns, so a failed update leaves the row unchanged. The
            // caller sees the new values because it holds the same DataRow.
            SourceRow["sq_swdd"] = textBox1.Text.Trim();
            SourceRow["sq_swyy"] = textBox2.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void CancelClick(object sender, System.EventArgs e)
        {
            Close();
        }

    }
}
