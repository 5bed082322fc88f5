/*
 * A modal dialog that adds a table to the editor in tx, with its sizes taken from the two number
 * boxes.
 */
using System;
using System.Windows.Forms;
using TXTextControl;
using BraraRen.MyContral;
using TXTextControl.DocumentServer.Fields;
using TorbeTro.SelteVia;
using TorbeTro;

namespace valvalio.MyWords
{
    public partial class FrmInsertTable : Form
    {
        public TextControl tx;
        TorbeTro.MyControl.MyPanel myPanel1;
        TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private Label label1;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

        public FrmInsertTable()
        {
            InitializeComponent();
        }
        private void FrmInsertTable_Load(object sender, EventArgs e)
        {
            // The first number box takes focus so a size can be typed without a click.
            numericUpDown1.Focus();        
        }
        private void Option_Changed(object sender, EventArgs e)
        {
        }
        private void myButtonPelmenia1_Click(object sender, EventArgs e)
        {
            // The decimal values are cast to int, which drops any fraction (3.7 becomes 3);
            // numericUpDown1 gives the first argument of Tables.Add and numericUpDown2 the second.
            tx.Tables.Add((int)numericUpDown1.Value, (int)numericUpDown2.Value);
            DialogResult = DialogResult.OK;
        }
    }
}
