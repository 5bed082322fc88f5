/*
 * Modal editor for a copy record of tb_bafyjlb; a null row means a new record. Load fills the
 * fields from the row when there is one. The item button appends record categories to the item
 * text. OK checks 病案号 and 复印人 and writes the fields into the given row or into a new one from
 * MyBlClass.NewRow. It stamps the operator and saves, inserting only when no row was given.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using valvalio;
using System.Data.SqlClient;
using valvalio.MyClass;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using TorbeTro;

namespace DaldeLin.FrmBagl
{
    public partial class Frm档案复印Edit : Form
    {
        /// <summary>
        /// Null when a new copy record is being entered.
        /// </summary>
        private DataRow vrowSelected;

        /// <summary>
        /// Written into czy on every save.
        /// </summary>
        private readonly string _runCzy;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Button btnOk;

        private Button btnCancel;

        private Label label1;

        private TorbeTro.MyControl.MyTextBox txtBah;

        private Label label2;

        private Label label3;

        private TorbeTro.MyControl.MyTextBox txtFyr;

        private TorbeTro.MyControl.MyDateTimePicker dtpFyrq;

        private Label label4;

        private Label label5;

        private TorbeTro.MyControl.MyTextBox txtBz;

        private Label label6;

        private TorbeTro.MyControl.ButtonLabel btnLabelFyxm;

        private TextBox txtFyxmbh;

        private System.ComponentModel.IContainer components = null;

        public Frm档案复印Edit(DataRow vSelected, string strczy)
        {
            this.vrowSelected = vSelected;
            this._runCzy = strczy;
            this.InitializeComponent();
        }

        /// <summary>The copy record's values into the fields; a new one is copied today.</summary>
        private void Frm档案复印Edit_Load(object sender, EventArgs e)
        {
            // For a new record the fields, the date included, keep the values they start with.
            if (this.vrowSelected == null) return;
            this.txtBah.Text = this.vrowSelected["bah"].ToString();
            this.txtFyr.Text = this.vrowSelected["fyr"].ToString();
            this.txtFyxmbh.Text = this.vrowSelected["fyxm"].ToString();
            this.txtBz.Text = this.vrowSelected["bz"].ToString();
            this.dtpFyrq.Value = ZnGeneral.GetValueDateTime(this.vrowSelected["fyrq"]);
        }

        /// <summary>Adds a copied item: one of the record categories (TB_KBTYPE).</summary>
        private void btnLabelFyxm_Click(object sender, EventArgs e)
        {
            DataRow dr = ZnGeneral.GridShow(DaldeLin.FrmBl.MyBlClass.GetKbType(), "复印项目");
            // Each pick is appended after a comma: an empty box and item A give "A", and then B
            // gives "A,B". Picking an item twice lists it twice.
            if (dr != null) this.txtFyxmbh.Text += (this.txtFyxmbh.Text.Length > 0 ? "," : "") + dr["mc"];
        }

        /// <summary>Saves the copy record (a new one into tb_bafyjlb) with the operator; 病案号 and 复印人 are needed.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.txtBah.Text.Trim().Length == 0 || this.txtFyr.Text.Trim().Length == 0)
            {
                ZnGeneral.JbMess("请输入病案号和复印人！");
                return;
            }
            // Edits go into the caller's row; without one, a new row of tb_bafyjlb is made.
            DataRow dr = this.vrowSelected ?? DaldeLin.FrmBl.MyBlClass.NewRow("tb_bafyjlb");
            dr["bah"] = this.txtBah.Text.Trim();
            dr["fyr"] = this.txtFyr.Text.Trim();
            dr["fyxm"] = this.txtFyxmbh.Text.Trim();
            dr["bz"] = this.txtBz.Text.Trim();
            // Only the calendar date is stored.
            dr["fyrq"] = this.dtpFyrq.Value.Date;
            dr["czy"] = this._runCzy;
            // Insert only when no row was handed in, otherwise update.
            DaldeLin.FrmBl.MyBlClass.Save(dr, this.vrowSelected == null);
            this.DialogResult = DialogResult.OK;
        }

        private void Frm档案复印Edit_Shown(object sender, EventArgs e)
        {
            // The item box gets focus once the form is on screen.
            this.txtFyxmbh.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
