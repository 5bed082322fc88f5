/*
 * A text box with a button that picks a code from a tree browser on the table named by MyLbCs.
 * Focus returns to the text box after picking and whenever the control is entered.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace TorbeTro.MyControl
{
    public partial class MyTreeViewSel : UserControl
    {
        #region 变量

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tableName;

        public MyTextBox myTextBox1;
        public Button ButSel;

        public string MyLbCs
        {
            set { _tableName = value; }
            get { return _tableName; }
        }

        [Browsable(true)]
        public override string Text
        {
            set
            {
                this.myTextBox1.Text = value;
            }
        }

        private IContainer components = null;

        #endregion 变量

        public MyTreeViewSel()
        {
            InitializeComponent();
        }

        private void MyTreeViewSel_Load(object sender, EventArgs e)
        {
        }

        private void ButSel_Click(object sender, EventArgs e)
        {
            // The tree of the table MyLbCs to choose from; the chosen code goes into the text box.
            using (var frm = new ZnForm.FrmTreeViewBrow(_tableName, "选择", true))
            {
                // On OK the chosen code, RunStrBmMc[0], replaces the text; on cancel the text box
                // keeps its value.
                if (frm.ShowDialog(this) == DialogResult.OK) myTextBox1.Text = frm.RunStrBmMc[0];
            }
            myTextBox1.Focus();
        }

        private void MyTreeViewSel_Enter(object sender, EventArgs e)
        {
            myTextBox1.Focus();
        }
    }
}
