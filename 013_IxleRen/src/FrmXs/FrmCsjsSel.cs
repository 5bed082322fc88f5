/*
 * A modal date picker. The caller constructs it with a kind string, shows it and, when the result
 * is DialogResult.OK, reads RunDate, which the OK handler fills from dateTimePicker1 as yyyy-MM-dd
 * text.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    public partial class FrmCsjsSel : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

      
            /// <summary>
            /// Null until OK is pressed. The value is a zero-padded yyyy-MM-dd string, so two
            /// values compare correctly as plain text.
            /// </summary>
            public string RunDate { get; set; }
            public string RunSfy { get; set; }
            string _strLx = string.Empty;
            private IContainer components = null;
            public FrmCsjsSel(string strLx)
        {
            _strLx = strLx;
            InitializeComponent();
        }

        /// <summary>确定: the chosen date (yyyy-MM-dd).</summary>
        private void OkButton_Click(object sender, System.EventArgs e)
        {
            RunDate = dateTimePicker1.Value.ToString("yyyy-MM-dd");
            // Setting DialogResult closes a modally shown form and hands OK back to ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
