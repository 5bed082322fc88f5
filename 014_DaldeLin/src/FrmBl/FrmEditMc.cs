/*
 * Small modal dialog for a name and a sequence number. It starts from the values passed in and
 * hands the result back through _runMC and _runXh, which are set only when OK is pressed with a
 * non-empty name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using C1.Framework;
using TorbeTro;


namespace DaldeLin.FrmBl
{
    public partial class FrmEditMc : Form
    {
        /// <summary>
        /// Null until OK is pressed; read it only after ShowDialog returns OK.
        /// </summary>
        public string _runMC { get; set; }

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Label label1;

        private TorbeTro.MyControl.MyButtonPelmenia btnOk;

        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;

        private TorbeTro.MyControl.MyPanel myPanel2;

        private TorbeTro.MyControl.MyNumericUpDown txtxh;

        private TorbeTro.MyControl.MyTextBox txtmc;

        private Label label2;

        private System.ComponentModel.IContainer components = null;

        public FrmEditMc(string strmc, int intxh)
        {
            this.InitializeComponent();
            this.txtmc.Text = strmc;
            this.txtxh.Value = intxh;
        }

        /// <summary>The name and number for the caller; a name is needed.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.txtmc.Text.Trim().Length == 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("请输入名称！");
                return;
            }
            this._runMC = this.txtmc.Text.Trim();
            // The numeric box's value becomes an int here, so 3 is handed back as 3.
            this._runXh = (int)this.txtxh.Value;
            this.DialogResult = DialogResult.OK;
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stays 0 unless OK was pressed.
        /// </summary>
        public int _runXh { get; set; }
    }
}
