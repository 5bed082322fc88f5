namespace TorbeTro.ZnForm
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmCheckSelect : Form
    {
        /// <summary>
        /// The source and field stay fixed. The chosen values are written back to targetControl.
        /// </summary>
        private readonly string source;
        private readonly string field;
        private MyButtonPelmenia button1;
        private MyButtonPelmenia button2;
        private readonly Control targetControl;
        private MyPanel panel1;
        private MyPanel panel2;
        private MyButtonPelmenia button3;
        private MyButtonPelmenia button4;
        private MyButtonPelmenia button5;
        private IContainer components = null;

        public FrmCheckSelect(string source, string field, Control targetControl)
        {
            this.source = source;
            // The caller owns targetControl. This form only writes into it.
            this.targetControl = targetControl;
            this.field = field;
            this.InitializeComponent();
        }

        /// <summary>
        /// A full repaint on scroll keeps the panel contents from smearing.
        /// </summary>
        private void Panel_Scroll(object sender, ScrollEventArgs e)
        {
            this.Refresh();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        static FrmCheckSelect()
        {
            obvozo.Startup();
        }
    }
}
