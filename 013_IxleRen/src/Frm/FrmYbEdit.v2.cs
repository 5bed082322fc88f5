/*
 * Shows one hospital drug row next to one insurance catalogue row. On confirmation it copies the
 * insurance code into the drug row and writes that row. The caller passes in both rows, and
 * Form_Load only reads them. btnOk_Click changes the drug row, writes it, marks it unchanged and
 * returns OK, which tells the caller to redraw its current item.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

#endregion

namespace IxleRen.Frm
{
    public partial class FrmYbEdit : Form
    {
        /// <summary>
        /// The drug row (yp_ypxxb) that this form changes. It is the caller's own row object, so
        /// its new ybbm is visible through the caller's binding source without a reload.
        /// </summary>
        private readonly DataRow _row;
        /// <summary>
        /// Only read here: its ybbm is the value copied into the drug row.
        /// </summary>
        private readonly DataRow _ybRow;
        private Button btnOk;
        private Button btnClose;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private readonly MyCommon _common = new MyCommon();
        private IContainer components = null;

        public FrmYbEdit(DataRow Row, DataRow ybRow)
        {
            _row = Row;
            _ybRow = ybRow;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The hospital drug and the insurance item side by side.</summary>
        private void Form_Load(object sender, EventArgs e)
        {
            label2.Text = _row["ypbm"].ToString();
            label4.Text = _row["ypmc"] + " " + _row["gg"];
            // The drug's present ybbm is empty or null before its first mapping, so the user sees
            // the old code beside the new one.
            label6.Text = _row["ybbm"].ToString();
            label8.Text = _ybRow["ybbm"].ToString();
            label10.Text = _ybRow["ybmc"].ToString();
        }

        /// <summary>对码: the drug keeps the insurance item's code (yp_ypxxb.ybbm).</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _row["ybbm"] = _ybRow["ybbm"];
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(_row);
            // AcceptChanges runs only after RunDataEdit returns, so the row goes back to Unchanged
            // only after the write; if the write throws, the row stays Modified and the dialog
            // stays open.
            _row.AcceptChanges();
            // Setting DialogResult on a form opened with ShowDialog closes it, and the caller then
            // redraws the current drug row.
            DialogResult = DialogResult.OK;
        }
    }
}
