/*
 * Dockable search window for families by their sq_jtbh number. QueryClick loads the matching rows
 * from ArchiveService into menu02t and binds them to the grid through bs. A grid click stores the
 * picked row's number in RunStrJtbh. OkClick looks that number up again in menu02t and opens
 * FrmAjkJtdaEdita modally on the first match. RunStrJtbh stays null until a row is clicked, and
 * OkClick does nothing while it is null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro;
using TorbeTro.MyControl;
using valvalio.MyClass;
using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
    public partial class FrmAjkJtdaQuery : DockContent
    {
        /// <summary>
        /// Result of the last search. It is replaced on every query and read by the click and OK
        /// handlers.
        /// </summary>
        private DataTable menu02t;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox txtQueryJtbh;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        public string RunStrJtbh { get; set; }
        private readonly BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public FrmAjkJtdaQuery()
        {
            InitializeComponent();
        }

        private void comboBoxJtbh_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtQueryJtbh.Focus();
        }

        /// <summary>
        /// Lower-case name that forwards to the separate MyDataGridView_MouseClick below. C# names
        /// are case-sensitive, so these are two methods.
        /// </summary>
        private void myDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            MyDataGridView_MouseClick(sender, e);
        }

        /// <summary>Families (sq_jtdab) whose number contains the text.</summary>
        private void QueryClick(object sender, EventArgs e)
        {
            // The text is trimmed and each ' doubled before it goes into the LIKE pattern. Typing
            // " 12'3 " gives sq_jtbh like '%12''3%'.
            menu02t = new ZendaDex.Logic.ArchiveService().GetTable("sq_jtbh like '%" + txtQueryJtbh.Text.Trim().Replace("'", "''") + "%'");
            bs.DataSource = menu02t;
            myC1FlexGrid1.DataSource = bs;
        }

        /// <summary>The clicked family's number becomes RunStrJtbh.</summary>
        private void MyDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            // Grid Row counts the fixed header rows, so with one fixed row a click on Row 3 maps
            // to table row 2. An index outside the table leaves RunStrJtbh unchanged.
            int i = myC1FlexGrid1.Row - myC1FlexGrid1.Rows.Fixed;
            if (i >= 0 && i < menu02t.Rows.Count) RunStrJtbh = menu02t.Rows[i]["sq_jtbh"].ToString();
        }

        private void OkClick(object sender, EventArgs e)
        {
            if (RunStrJtbh == null) return;
            // The number is searched again with DataTable.Select, so if several rows share it,
            // only the first is edited.
            DataRow[] dr = menu02t.Select(ZendaDex.FrmSQ.SqBind.Where("sq_jtbh", RunStrJtbh));
            if (dr.Length > 0) new FrmAjkJtdaEdita(menu02t, dr[0], "edit").ShowDialog();
        }

        private void CloseClick(object sender, EventArgs e)
        {
            Close();
        }


    }
}
