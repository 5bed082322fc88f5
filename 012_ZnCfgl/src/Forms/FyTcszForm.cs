using System;
using System.Windows.Forms;

using valvalio.MyClass;
using BraraRen.MyContral;
using System.Data;

namespace ZnCfgl.Forms
{
    public partial class FyTcszForm : System.Windows.Forms.Form
    {
        private readonly string _strFyid;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        /// <summary>
        /// Package setup for one fee id.
        /// </summary>
        public FyTcszForm(string FyFyidStr)
        {
            // The id is upper-cased once, so later comparisons see one case whatever the caller
            // passed; a null argument throws here.
            _strFyid = FyFyidStr.ToUpper();
            InitializeComponent();
        }
        
        private readonly MyCommon myCommon1 = new MyCommon();
        private System.Data.DataTable dtFyinfo = new System.Data.DataTable();
        readonly BindingSource bindSrcFyinfo = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        private void MyButtonPelmenia11_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Clicks on cell content go to the same handler as the edit-name action, so both paths
        /// behave alike.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            FyCodeEditNameClick(sender, e);
        }


    
        /// <summary>Edits the package item of the row clicked.</summary>
        private void FyCodeEditNameClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || bindSrcFyinfo.Current == null) return;
            new FrmFyEdit("edit", ((System.Data.DataRowView)bindSrcFyinfo.Current).Row, dtFyinfo, _strFyid).ShowDialog(this);
        }
}
}
