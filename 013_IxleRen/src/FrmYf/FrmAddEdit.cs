/*
 * A dialog for picking drugs from yp_ypxxb and appending them as rows to a DataTable handed in by
 * the caller. SelectData runs a %text% search over ypbm, ypmc and pym and binds the result.
 * AddLine copies the current drug's columns, plus the typed batch number, expiry, quantity, price
 * and place, into a new row of that table. Apart from sl, only columns the caller's table actually
 * has are filled, so the same dialog serves detail tables of different shapes. With checkBox1
 * cleared the dialog closes with OK after one line; with it checked, the dialog stays open and
 * refocuses the search box for the next entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro;
using TorbeTro.MyControl;


namespace IxleRen.FrmYf
{
    public partial class FrmAddEdit : System.Windows.Forms.Form
    {
        readonly string _addType;
        readonly Configuration.Models.Cfgl _cfgl = new Configuration.Models.Cfgl();
        /// <summary>
        /// The caller's table, held by reference. Rows added here appear in the caller's own table
        /// object, with no copy back.
        /// </summary>
        readonly DataTable _rkdmxTable;
        /// <summary>
        /// The last row added; it stays in this field after AddLine returns.
        /// </summary>
        DataRow _drAdd;
        private readonly BindingSource bindingSourceGrid1 = new BindingSource();
        private readonly BindingSource bindingSourceGrid2 = new BindingSource();
        DataTable tempQrYp;
        readonly string _strYplx;
        private DataTable _ypxxTable;
        private string[] _qtArray;
        private DataTable _nzypxxTab;
        readonly string _strActiveName;
        readonly string[] fyxzArray;
        static readonly valvalio.MyClass.MyCommon _mycommon = new valvalio.MyClass.MyCommon();
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox1;
        private System.Windows.Forms.Label label21;
        private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox2;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private IContainer components = null;

        public FrmAddEdit(DataTable rkTable, string strLx, string strAdd, string[] strArray, string strActiveName)
        {
            _rkdmxTable = rkTable;
            // Upper-cased once here, so any comparison against _strYplx has to use upper-case
            // values.
            _strYplx = strLx.ToUpper();
            _addType = strAdd;
            fyxzArray = strArray;
            _strActiveName = strActiveName;
            InitializeComponent();

            
        }

        private void btnSelYp_Click(object sender, EventArgs e)
        {
            // The button and the toolbar item both run the same search.
            SelectData();
        }

        private void tsbSelYp_Click(object sender, EventArgs e)
        {
            SelectData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetInputFocus(object sender, EventArgs e)
        {
            // Also called directly by AddLine to carry on entering lines.
            textBox1.Focus();
        }



    /// <summary>选择药品: the catalogue's drugs whose code, name or pinyin holds the find text.</summary>
    private void SelectData()
    {
        // The search text is passed as @t wrapped in %...%, so an empty box lists the whole
        // catalogue ordered by id.
        _ypxxTable = IxleRen.YkClass.YkStock.Query("yp_ypxxb", "select * from yp_ypxxb where ypbm like @t or ypmc like @t or pym like @t order by id",
            IxleRen.YkClass.YkStock.P("@t", "%" + textBox1.Text.Trim() + "%"));
        // Rebinding replaces the earlier results. bindingSourceGrid1.Current is the drug that
        // AddLine uses.
        bindingSourceGrid1.DataSource = _ypxxTable;
    }

    /// <summary>添加: the picked drug with the batch, expiry, quantity and price typed becomes a line of the caller's table.</summary>
    private void AddLine(object sender, EventArgs e)
    {
        // When no drug row is current, AddLine stops here with a prompt.
        if (!(bindingSourceGrid1.Current is DataRowView yp)) { TorbeTro.SelteVia.ZnGeneral.JbMess("请先选择药品！"); return; }
        decimal sl = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(myTextNumBox1.Text);
        // Zero and negative quantities are rejected, and focus returns to the quantity box.
        if (sl <= 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("数量必须大于零！"); myTextNumBox1.Focus(); return; }
        // Trimming spaces and dashes leaves an empty string when the mask holds only its literals
        // and blanks, so an unfilled expiry is allowed and skipped.
        string yxq = myMaskedTextBox1.Text.Trim(' ', '-');
        // A filled expiry must parse as a date. The parsed value is discarded, and the text is
        // parsed again when it is stored.
        if (yxq != "" && !DateTime.TryParse(myMaskedTextBox1.Text, out _)) { TorbeTro.SelteVia.ZnGeneral.JbMess("有效期不是日期！"); myMaskedTextBox1.Focus(); return; }
        _drAdd = _rkdmxTable.NewRow();
        // Catalogue values go in first; a typed price or place below overwrites jj or cd.
        foreach (string c in new[] { "ypbm", "ypmc", "gg", "cd", "jj", "lsj" })
            if (_rkdmxTable.Columns.Contains(c)) _drAdd[c] = yp[c];
        // dw falls back to xdw when the catalogue's dw is empty; e.g. an empty dw with xdw set
        // stores the xdw value.
        if (_rkdmxTable.Columns.Contains("dw")) _drAdd["dw"] = yp["dw"].ToString() != "" ? yp["dw"] : yp["xdw"];
        _drAdd["sl"] = sl;
        if (_rkdmxTable.Columns.Contains("ph")) _drAdd["ph"] = myTextBox1.Text.Trim();
        if (_rkdmxTable.Columns.Contains("yxq") && yxq != "") _drAdd["yxq"] = DateTime.Parse(myMaskedTextBox1.Text);
        // A non-empty price box replaces the catalogue's jj.
        if (myTextBox2.Text.Trim() != "" && _rkdmxTable.Columns.Contains("jj")) _drAdd["jj"] = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(myTextBox2.Text);
        if (myComboBox1.Text.Trim() != "" && _rkdmxTable.Columns.Contains("cd")) _drAdd["cd"] = myComboBox1.Text.Trim();
        // je uses the final jj, so a typed price counts. For example, sl 3 at jj 2.555 gives
        // 7.665, which rounds to 7.66 under banker's rounding.
        if (_rkdmxTable.Columns.Contains("je")) _drAdd["je"] = Math.Round(sl * TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(_drAdd["jj"]), 2);
        // The row joins the caller's table at once, before the dialog closes.
        _rkdmxTable.Rows.Add(_drAdd);
        label2.Text = "已添加 " + yp["ypmc"] + " " + sl;
        // The chained assignment clears the quantity, batch and price boxes but keeps the expiry
        // and place for the next line.
        myTextNumBox1.Text = myTextBox1.Text = myTextBox2.Text = "";
        // With checkBox1 checked the dialog stays open for more lines.
        if (!checkBox1.Checked) DialogResult = DialogResult.OK;
        else SetInputFocus(sender, e);
    }
}
}
