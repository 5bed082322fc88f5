/*
 * Modal editor for a category row of TB_KBTYPE (type, name, qz and number). It is given the whole
 * category table, the row (null for a new category) and a default type. Load fills the type list
 * and either shows the row or, for a new category, sets the given type and proposes the next
 * number. OK writes the fields into the row, or into a new row of the passed table, and saves it
 * through MyBlClass.Save, inserting only when no row was given.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using TorbeTro.MyControl;
using valvalio.MyClass;
using BraraRen.MyContral;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using C1.Framework;
using TorbeTro;

namespace DaldeLin.FrmBl
{
    public partial class FrmMbLbEdit : Form
    {
        /// <summary>
        /// The caller's category table, used for the type list, the next number and new rows.
        /// </summary>
        private readonly DataTable _vdtTypeMain;

        /// <summary>
        /// Null when a new category is being entered.
        /// </summary>
        private DataRow _vrowSelected;

        private readonly string _strType;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private TorbeTro.MyControl.MyButtonPelmenia btnOk;

        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;

        private Label label1;

        private TorbeTro.MyControl.MyComboBox cboxType00;

        private TorbeTro.MyControl.MyComboBox cboxType01;

        private Label label2;

        private TorbeTro.MyControl.MyComboBox cboxType02;

        private Label label3;

        private TorbeTro.MyControl.MyTextBox txtmc;

        private Label label4;

        private TorbeTro.MyControl.ButtonLabel btnLabelQz;

        private TorbeTro.MyControl.MyTextBox txtqz;

        private Label label5;

        private TorbeTro.MyControl.MyNumericUpDown txtxh;

        private Label label6;

        private TorbeTro.MyControl.ButtonLabel btnLabelXh;

        private readonly MyCommon _myCommon = new MyCommon();

        private System.ComponentModel.IContainer components = null;

        public FrmMbLbEdit(DataTable vdt, DataRow vrow, string strtype)
        {
            this._vdtTypeMain = vdt;
            this._vrowSelected = vrow;
            this._strType = strtype;
            this.InitializeComponent();
        }

        private void FrmMbLbEdit_Shown(object sender, EventArgs e)
        {
            this.cboxType00.Focus();
        }

        /// <summary>The types (门诊, 住院 and those of the table) in the type list; the row's values, or the given type and its next number.</summary>
        private void FrmMbLbEdit_Load(object sender, EventArgs e)
        {
            this.cboxType00.Items.AddRange(new object[] { "门诊", "住院" });
            foreach (DataRow dr in this._vdtTypeMain.Rows)
                if (!this.cboxType00.Items.Contains(dr["lx"].ToString())) this.cboxType00.Items.Add(dr["lx"].ToString());
            if (this._vrowSelected == null)
            {
                this.cboxType00.Text = this._strType;
                // Proposes a number for the given type right away by calling the button's handler.
                this.btnLabelXh_Click(null, null);
                return;
            }
            this.cboxType00.Text = this._vrowSelected["lx"].ToString();
            this.txtmc.Text = this._vrowSelected["mc"].ToString();
            this.txtqz.Text = this._vrowSelected["qz"].ToString();
            this.txtxh.Value = ZnGeneral.GetValueInt(this._vrowSelected["xh"]);
        }

        /// <summary>The next number of the chosen type.</summary>
        private void btnLabelXh_Click(object sender, EventArgs e)
        {
            // Takes the largest xh among rows of the box's type and adds one: numbers 1, 2 and 5
            // give 6. Quotes are doubled to keep the filter valid. A type with no rows makes
            // Compute return DBNull, and GetValueInt of that plus one is proposed. The number is
            // proposed only here, not when the type changes.
            this.txtxh.Value = ZnGeneral.GetValueInt(this._vdtTypeMain.Compute("max(xh)", "lx='" + this.cboxType00.Text.Replace("'", "''") + "'")) + 1;
        }

        /// <summary>Saves the category into TB_KBTYPE (a new one is added); 类型 and 名称 are needed.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.cboxType00.Text.Trim().Length == 0 || this.txtmc.Text.Trim().Length == 0)
            {
                ZnGeneral.JbMess("请输入类型和名称！");
                return;
            }
            // A new row comes from the caller's table but is not added to it; Save gets true so it
            // is inserted.
            DataRow dr = this._vrowSelected ?? this._vdtTypeMain.NewRow();
            dr["lx"] = this.cboxType00.Text.Trim();
            dr["mc"] = this.txtmc.Text.Trim();
            dr["qz"] = this.txtqz.Text.Trim();
            dr["xh"] = (int)this.txtxh.Value;
            MyBlClass.Save(dr, this._vrowSelected == null);
            this.DialogResult = DialogResult.OK;
        }

        private void txtqz_DropDown(object sender, EventArgs e)
        {
            // Fills the qz box's list through MyYyClass.DfyComboBox when it drops down.
            MyYyClass.DfyComboBox(this.txtqz);
        }
    }
}
