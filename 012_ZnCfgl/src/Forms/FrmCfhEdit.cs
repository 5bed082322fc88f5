/*
 * A dialog that changes a prescription's number in the DataRow it is given. The constructor shows
 * the current CF_CFH and proposes it, or the bare prefix when CF_CFH is empty. On save, the new
 * number must keep that prefix, the prescription must not be charged, and no other row of
 * cf_cfmxbx may already hold the number. Only the in-memory row changes; this form does not write
 * it to the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace ZnCfgl.Forms
{
    /// <summary>
    /// 处方号编辑
    /// </summary>
    public partial class FrmCfhEdit : Form
    {
        /// <summary>
        /// Prefix that every new number must start with.
        /// </summary>
        private readonly string _fsStrCfz;
        private readonly DataRow _fsRow;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxInit;
        private System.Windows.Forms.Label label1;
        readonly MyCommon my = new MyCommon();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 处方号编辑
        /// </summary>
        public FrmCfhEdit(string strCfz, DataRow row)
        {
            _fsStrCfz = strCfz;
            _fsRow = row;
            InitializeComponent();
            tbxInit.Text = _fsRow["CF_CFH"].ToString();
            // Example: with prefix X and an empty CF_CFH, the box proposes X for the user to
            // complete.
            tbxName.Text = tbxInit.Text.Length > 0 ? tbxInit.Text : _fsStrCfz;
        }

        /// <summary>The new number (of the prescription's kind, 处方字 _fsStrCfz) goes on the prescription when no other holds it.</summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            string strCfh = tbxName.Text.Trim();
            // The charge state is checked first, so a charged prescription is refused whatever was
            // typed.
            if (_fsRow["CF_ZT"].ToString() == "已收费") { ZnGeneral.JbMess("已收费的处方不能修改处方号！"); return; }
            if (!strCfh.StartsWith(_fsStrCfz)) { ZnGeneral.JbMess("处方号应以" + _fsStrCfz + "开头！"); return; }
            // Counts other rows holding the number; excluding the row's own ID lets the unchanged
            // number pass.
            object o = TorbeTro.MyDataConnection.DbHelperMsSql.GetSingle("", "select count(*) from cf_cfmxbx where CF_CFH = @h and ID <> @id",
                new System.Data.SqlClient.SqlParameter("@h", strCfh), new System.Data.SqlClient.SqlParameter("@id", ZnGeneral.GetValueInt(_fsRow["ID"])));
            if (ZnGeneral.GetValueInt(o) > 0) { ZnGeneral.JbMess("处方号已存在！"); return; }
            _fsRow["CF_CFH"] = strCfh;
            // Setting DialogResult closes the modal dialog and tells the caller the row was
            // changed.
            DialogResult = DialogResult.OK;
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
