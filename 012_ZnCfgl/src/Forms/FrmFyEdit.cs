/*
 * Edits one item of a fee package, which is a CF_FYTCB row. The constructor fills the item combo
 * with the names of the yp_sfxm fee items and loads the row's current values into the boxes.
 * Choosing a name copies that item's code and price. Changing the quantity or price updates the
 * amount shown. Save writes the boxes back into the row and adds or edits it under the package's
 * fee code. FyTcszForm opens this dialog with "add" and a new row, or with "edit" and its current
 * row, and reloads its list once the dialog closes.
 */
using System;
using System.Windows.Forms;
using valvalio.MyClass;
using BraraRen.MyContral;
using System.Data;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
namespace ZnCfgl.Forms
{
    public partial class FrmFyEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// The row being edited. For "add" it is a detached NewRow of dtFyinfo, and only Save fills
        /// it and inserts it, so closing without saving leaves it untouched.
        /// </summary>
        private System.Data.DataRow drFyinfo;
        private readonly System.Data.DataTable dtFyinfo;
        /// <summary>
        /// When this is "add", Save inserts the row. Any other value writes the row back as an
        /// edit.
        /// </summary>
        private readonly string strEditDelete;
        /// <summary>
        /// The package fee code. Save writes it to FYID, so every item saved from this dialog
        /// belongs to that package.
        /// </summary>
        private readonly string strFyId;

        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private System.Windows.Forms.Label label7;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown1;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown2;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker3;
        private System.Windows.Forms.Label label9;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown3;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker5;
        private System.Windows.Forms.Label label12;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown4;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker7;
        private System.Windows.Forms.Label label15;
        private valvalio.MyContral.MyNumericUpDown myNumericUpDown5;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label18;

        private readonly MyCommon myCommon1 = new MyCommon();
        private string StrTableFy = "CF_FYTCB";
        private System.ComponentModel.IContainer components = null;
        public FrmFyEdit(string strEditDelete, System.Data.DataRow drFyinfo, System.Data.DataTable dtFyinfo,string FyId)
        {
            this.dtFyinfo = dtFyinfo;
            this.drFyinfo = drFyinfo;
            this.strEditDelete = strEditDelete;
            this.strFyId = FyId;
            InitializeComponent();
            // Runs after InitializeComponent so the combo exists. If the query returns null, an
            // empty table is used, the combo stays empty and Item_Changed never finds a match.
            dtItems = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select xmbm, xmmc, dj from yp_sfxm order by xmmc") ?? new System.Data.DataTable();
            foreach (System.Data.DataRow dr in dtItems.Rows) myComboBox1.Items.Add(dr["xmmc"].ToString());
            myComboBox1.Text = drFyinfo["XMMC"].ToString();
            myTextBox1.Text = drFyinfo["XMBM"].ToString();
            // A row with no unit yet shows "次" as its default unit.
            myComboBox2.Text = drFyinfo["DW"] == System.DBNull.Value ? "次" : drFyinfo["DW"].ToString();
            // The quantity shown is never below 1, so a row with no saved quantity starts at 1.
            myNumericUpDown1.Value = System.Math.Max(1, TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(drFyinfo["SL"]));
            myNumericUpDown2.Value = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(drFyinfo["DJ"]);
        }

        /// <summary>The fee items (yp_sfxm) a package item is chosen from.</summary>
        private readonly System.Data.DataTable dtItems;

        private void Item_Changed(object sender, EventArgs e)
        {
            // Looks up the fee item whose name equals the combo text. Quotes are doubled so that a
            // name containing an apostrophe does not break the filter expression.
            System.Data.DataRow[] rows = dtItems.Select("xmmc='" + myComboBox1.Text.Replace("'", "''") + "'");
            // Text that matches no item leaves the code and price as they were, so a typed name
            // keeps the last chosen item's code.
            if (rows.Length == 0) return;
            myTextBox1.Text = rows[0]["xmbm"].ToString();
            myNumericUpDown2.Value = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(rows[0]["dj"]);
        }

        private void Amount_Changed(object sender, EventArgs e)
        {
            // Display only: quantity × price, for example 3 × 12.50 = 37.50. Save computes JE
            // again from the same two values.
            label18.Text = (myNumericUpDown1.Value * myNumericUpDown2.Value).ToString("0.00");
        }

        /// <summary>Saves the package item in CF_FYTCB under the package's fee code (a new one added, an edited one written back).</summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // An item name is required. Without one the message shows and nothing is written.
            if (myComboBox1.Text.Trim().Length == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("请选择项目！"); return; }
            drFyinfo["FYID"] = strFyId;
            drFyinfo["XMBM"] = myTextBox1.Text.Trim();
            drFyinfo["XMMC"] = myComboBox1.Text.Trim();
            drFyinfo["DW"] = myComboBox2.Text.Trim();
            drFyinfo["SL"] = myNumericUpDown1.Value;
            drFyinfo["DJ"] = myNumericUpDown2.Value;
            // The stored amount is always SL × DJ of the values just saved, so JE cannot drift
            // from the quantity and price.
            drFyinfo["JE"] = myNumericUpDown1.Value * myNumericUpDown2.Value;
            if (strEditDelete == "add") TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(drFyinfo);
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(drFyinfo);
            // Setting DialogResult closes the modal dialog. The caller reloads whichever way it
            // closed.
            DialogResult = DialogResult.OK;
        }

        
        private void MyButtonPelmenia11_Click(object sender, EventArgs e)
        {
            // Closes without saving. Since the row is only changed in Save, it stays as it was.
            Close();
        }
    }
}
