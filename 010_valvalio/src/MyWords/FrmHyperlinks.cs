/*
 * A modal dialog that adds a hypertext link to the editor passed in through tx, using the address
 * typed in textBox1.
 */
using System;
using System.Windows.Forms;
using TXTextControl;
using BraraRen.MyContral;
namespace valvalio.MyWords
{
    public partial class FrmHyperlinks : Form
    {
        public TextControl tx;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TextBox textBox1;
        private 
        StatusStrip statusStrip1;
        private 
        ToolStripStatusLabel toolStripStatusLabel1;
        private System.ComponentModel.IContainer components = null;

        public FrmHyperlinks()
        {
            InitializeComponent();           
        }
        private void FrmHyperlinks_Load(object sender, EventArgs e)
        {
            // Focus starts in the address box so the user can type at once.
            textBox1.Focus();
        }
        /// <summary>The selected text (or the address) becomes a link to the address.</summary>
        private void myButtonPelmenia1_Click(object sender, EventArgs e)
        {
            // Example: with "Home" selected and "a.htm" typed, "Home" links to a.htm; with nothing
            // selected, the link text is "a.htm" as well. tx must be set by the caller before OK
            // is pressed.
            tx.HypertextLinks.Add(new HypertextLink(tx.Selection.Text == "" ? textBox1.Text : tx.Selection.Text, textBox1.Text));
            DialogResult = DialogResult.OK;
        }
    }
}
