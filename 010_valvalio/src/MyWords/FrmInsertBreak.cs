/*
 * A modal dialog that adds a section to the editor in tx, starting it on a new page or on a new
 * line according to the radio buttons chosen.
 */
using System;
using System.Windows.Forms;
using TXTextControl;
using BraraRen.MyContral;

namespace valvalio.MyWords
{
    public partial class FrmInsertBreak : Form
    {
        public TextControl tx;
        /// <summary>
        /// Set only on OK, from the radio buttons, just before the section is added.
        /// </summary>
        SectionBreakKind sectionBreakKind;
        TorbeTro.MyControl.MyPanel myPanel1;
        TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private GroupBox groupBox1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private GroupBox groupBox2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;

        private System.ComponentModel.IContainer components = null;

        public FrmInsertBreak()
        {
            InitializeComponent();           
        }
        private void FrmInsertBreak_Load(object sender, EventArgs e)
        {
            
        }
        private void myButtonPelmenia1_Click(object sender, EventArgs e)
        {
            // A page break always begins a new page; a section break begins where group 2 says.
            sectionBreakKind = radioButton1.Checked || radioButton3.Checked ? SectionBreakKind.BeginAtNewPage : SectionBreakKind.BeginAtNewLine;
            // Example: radioButton2 and radioButton4 checked gives BeginAtNewLine; radioButton1 or
            // radioButton3 checked gives BeginAtNewPage, whatever the other group shows.
            tx.Sections.Add(sectionBreakKind);
            DialogResult = DialogResult.OK;
        }
    }
}
