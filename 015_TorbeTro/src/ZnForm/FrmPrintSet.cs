/*
 * A printer dialog with a printer combo box and a close button. It comes with LocalPrinter, which
 * reports the name of the system's default printer.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using TorbeTro.MyControl;

namespace TorbeTro.ZnForm
{
    public partial class FrmPrintSet : System.Windows.Forms.Form
    {
        private MyPanel panel1;
        private MyPanel panel2;
        private MyButtonPelmenia btnOK;
        private MyButtonPelmenia btnClose;
        private System.Windows.Forms.Label label1;
        private MyComboBox cboPrinter;
        private System.ComponentModel.IContainer components = null;

        public FrmPrintSet()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    public class LocalPrinter
    {
        /// <summary>
        /// One static PrintDocument is shared by every use of LocalPrinter. A new PrintDocument's
        /// PrinterSettings point at the default printer, so DefaultPrinter returns that printer's
        /// name.
        /// </summary>
        private static readonly PrintDocument FPrintDocument = new PrintDocument();

        public LocalPrinter()
        {
        }

        public static string DefaultPrinter
        {
            get { return FPrintDocument.PrinterSettings.PrinterName; }
        }
    }
}
