/*
 * A small modal dialog that shows one patient record row (病案号, name, 住院号 and the present cabinet
 * number) and changes its xx_sgh. OK writes the new number to tb_blfzxx1, matching the row's id.
 * It then puts the number into the row itself, so a grid bound to that row shows the change
 * without a new query.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using valvalio;
using System.Data.SqlClient;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using C1.Win.C1FlexGrid;
using BraraRen.MyContral;
using TorbeTro;
using C1.Win.C1FlexGrid.Util;
using System.Drawing.Drawing2D;
using valvalio.MyClass;
using C1.Framework;
using WeifenLuo.WinFormsUI.Docking;

namespace DaldeLin.FrmBagl
{
    public partial class Frm修改上柜号 : Form
    {
        private DataRow _VrowSelected;

        private Label label1;

        private Label label2;

        private Label label3;

        private Label label4;

        private Label label5;

        private Label label6;

        private Label label7;

        private Label label8;

        private Label label9;

        private TorbeTro.MyControl.MyTextBox txtSgh;

        private Button btnOk;

        private Button btnCancel;

        private System.ComponentModel.IContainer components = null;

        public Frm修改上柜号(DataRow vRow)
        {
            this._VrowSelected = vRow;
            this.InitializeComponent();
        }

        /// <summary>The record's 病案号, name, 住院号 and present cabinet number.</summary>
        private void Frm修改上柜号_Load(object sender, EventArgs e)
        {
            // The labels hold fixed values; label8 keeps the old number in view while txtSgh is
            // edited.
            this.label2.Text = this._VrowSelected["xx_bah"].ToString();
            this.label4.Text = this._VrowSelected["xx_xm"].ToString();
            this.label6.Text = this._VrowSelected["xx_zyh"].ToString();
            this.label8.Text = this.txtSgh.Text = this._VrowSelected["xx_sgh"].ToString();
        }

        /// <summary>Saves the new cabinet number (xx_sgh) of the record.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The update matches on the row's id. The text is trimmed, so a blank box stores an
            // empty string.
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "update tb_blfzxx1 set xx_sgh=@sgh where id=@id",
                new SqlParameter("@sgh", this.txtSgh.Text.Trim()), new SqlParameter("@id", this._VrowSelected["id"]));
            // The row is changed only after the database call has returned; if that call throws,
            // the row keeps the old number.
            this._VrowSelected["xx_sgh"] = this.txtSgh.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
