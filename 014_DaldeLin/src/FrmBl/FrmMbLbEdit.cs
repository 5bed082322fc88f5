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
        /// The category table passed in by the caller. The combo boxes are filled from it, and it
        /// is never reloaded here.
        /// </summary>
        private readonly DataTable _vdtTypeMain;

        /// <summary>
        /// Null when adding. When editing, it is the row whose values the fields start with.
        /// </summary>
        private DataRow _vrowSelected;

        /// <summary>
        /// Type key passed in by the caller, which tells the dialog which kind of category it is
        /// working on.
        /// </summary>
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

        /// <summary>
        /// The arguments are stored before InitializeComponent so that any handler raised while the
        /// controls are being built already sees them.
        /// </summary>
        public FrmMbLbEdit(DataTable vdt, DataRow vrow, string strtype)
        {
            this._vdtTypeMain = vdt;
            this._vrowSelected = vrow;
            this._strType = strtype;
            this.InitializeComponent();
        }

        /// <summary>
        /// Focus is set in Shown rather than Load because Load runs before the controls can take
        /// focus.
        /// </summary>
        private void FrmMbLbEdit_Shown(object sender, EventArgs e)
        {
            this.cboxType00.Focus();
        }

        /// <summary>
        /// Fills the list only when it drops down, so the query runs only when it is needed.
        /// </summary>
        private void txtqz_DropDown(object sender, EventArgs e)
        {
            MyYyClass.DfyComboBox(this.txtqz);
        }
    }
}
