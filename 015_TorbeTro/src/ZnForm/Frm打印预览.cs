/*
 * A print preview window built around MyPreview. It keeps the data table, a Hashtable, the report
 * file name and the printer name passed in. cc becomes the title. The window takes size x by y, or
 * opens maximized when either is zero, and centers on its parent when it loads.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;


namespace TorbeTro.ZnForm
{
    public partial class Frm打印预览 : Form
    {
        private Hashtable Htable;
        private String ReportFileName;
        private String PrintName;
        private DataTable DtTable=null;
        private MyPreview myPreview1;
        private System.ComponentModel.IContainer components = null;

        public Frm打印预览(String cc, int x, int y, System.Data.DataTable dt, Hashtable ht, String rpt, string _PrintName)
        {
            this.Htable = ht;
            this.ReportFileName = rpt;
            this.PrintName = _PrintName;
            this.DtTable = dt;
            this.InitializeComponent();
            this.Text = cc;
            // For example (0, 600) opens maximized and (800, 600) opens at that size. Negative
            // sizes go to the else branch.
            if (x == 0 || y == 0)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.Width = x;
                this.Height = y;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.CenterToParent();
        }

        private void Frm打印预览_KeyDown(object sender, KeyEventArgs e)
        {
          
        }
    }
}
