/*
 * A simple modal text prompt whose caption is the given title; callers read the entered text from
 * the public textBox1.
 */
using System;
using System.Windows.Forms;
using TXTextControl;
using BraraRen.MyContral;

namespace valvalio.MyWords
{
    public partial class InputBox : Form
    {
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        public TextBox textBox1;
        private System.ComponentModel.IContainer components = null;

        public InputBox(string title)
        {
            InitializeComponent();
            // Set after InitializeComponent so the given title wins over the designer's caption.
            this.Text = title;
        }
        private void InputBox_Load(object sender, EventArgs e)
        {
        }
    }
}
