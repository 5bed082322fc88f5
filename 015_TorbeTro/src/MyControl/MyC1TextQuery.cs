/*
 * A TextBox that carries a grid selector, a query string array and a field table, all set by
 * callers. Its LocationChanged handler passes the selector and the box itself to
 * MyContClass.MyC1TextQueryLocationChanged. Its Leave handler resets the dqzt state to 0.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

namespace TorbeTro.MyControl
{
    public partial class MyC1TextQuery : System.Windows.Forms.TextBox
    {
        private MyGridSel _czGridSel;
        public MyGridSel CzGridSel
        {
            get { return _czGridSel; }
            set { _czGridSel = value; }
        }

        string[] _czQueryS;
        public string[] CzQueryS
        {
            get { return _czQueryS; }
            set { _czQueryS = value; }
        }

        Hashtable _hsFiels;
        public Hashtable HsFiels
        {
            get { return _hsFiels; }
            set { _hsFiels = value; }
        }
        BindingSource myBs;

        int dqzt = 0;
        readonly Control pcon;
        private System.ComponentModel.IContainer components = null;

        public MyC1TextQuery()
        {
            InitializeComponent();
            // The parent form is looked up once, at construction, and kept read-only in pcon.
            pcon = SelteVia.MyContClass.GetParentFrom(this);
        }

        private void MyC1TextQuery_LocationChanged(object sender, EventArgs e)
        {
            SelteVia.MyContClass.MyC1TextQueryLocationChanged(CzGridSel, this);
        }

        private void MyC1TextQuery_Leave(object sender, EventArgs e)
        {
            dqzt = 0;
        }
    }
}
