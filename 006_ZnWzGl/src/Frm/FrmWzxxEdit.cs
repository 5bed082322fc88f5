/*
 * An edit dialog for one WZ_XX material. The caller passes the mode, the browser's table, the row
 * (null for a new one) and its binding source. ShowWz fills five combos with the values already in
 * use and copies a row's values into panel1's controls. SaveWz checks that the code and name are
 * filled in, copies the controls back into a row, and either adds and inserts it with kcsl 0 or
 * updates it with kcsl re-read from the database, then marks the row unchanged and returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace ZnWzGl.Frm
{
    public partial class FrmWzxxEdit : Form
    {
        /// <summary>
        /// Null means a new material; otherwise this is the caller's row, and it is changed in
        /// place.
        /// </summary>
        private readonly DataRow editRow;
        /// <summary>
        /// The browser's table; new rows are made from it and added to it on save.
        /// </summary>
        private readonly DataTable sourceTable;
        private ContextMenuStrip contextMenuStrip1;
        private DataTable dataTable1 = null;
        private readonly DataTable detailTable;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private Label label3;
        private Label label4;
        private TorbeTro.MyControl.MyTextNumBox numBox1;
        private Label label5;
        private TorbeTro.MyControl.MyTextNumBox numBox2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private Label label6;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label7;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private ToolTip toolTip1;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private Label label8;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private Label label9;
        private Label label10;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Label label11;
        private TorbeTro.MyControl.MyTextNumBox numBox3;
        private Label label12;
        private Label label13;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private Label label14;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private Label label15;
        private GroupBox groupBox1;
        private Label label16;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private Label label17;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private Label label18;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly string mode = "";
        /// <summary>
        /// The initializer's instance is replaced by the caller's binding source in the
        /// constructor.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource();
        private IContainer components = null;

        public FrmWzxxEdit(string editMode, DataTable table, DataRow row, DataTable detail, BindingSource source)
        {
            mode = editMode;
            editRow = row;
            sourceTable = table;
            detailTable = detail;
            // The fields are readonly, so they can only be assigned here, before
            // InitializeComponent runs.
            bindingSource = source;
            this.InitializeComponent();
        }

        /// <summary>The row's values (a new material starts in use, not tooling); lists of the values already in the catalogue.</summary>
        private void ShowWz()
        {
            // Each combo offers the distinct values of one WZ_XX column: lb, dw, ck, cj or gys.
            ZnWzGl.WzClass.Items(this.comboBox1, "select distinct lb from WZ_XX");
            ZnWzGl.WzClass.Items(this.comboBox2, "select distinct dw from WZ_XX");
            ZnWzGl.WzClass.Items(this.comboBox3, "select distinct ck from WZ_XX");
            ZnWzGl.WzClass.Items(this.comboBox4, "select distinct cj from WZ_XX");
            ZnWzGl.WzClass.Items(this.comboBox5, "select distinct gys from WZ_XX");
            // For a new material, a detached row from sourceTable supplies the right columns
            // without adding anything to the table.
            DataRow dr = this.editRow ?? this.sourceTable.NewRow();
            if (this.editRow == null)
            {
                // gz, zt and kcsl get starting values only for a new row; an existing row shows
                // what it holds.
                dr["gz"] = "否";
                dr["zt"] = "在用";
                dr["kcsl"] = 0;
            }
            // Copies the row into panel1's controls. The detached new row is not kept, and SaveWz
            // makes another one.
            this.myCommon.FunDataRowToControl(this.panel1, dr);
        }

        /// <summary>Saves the material: code and name are required; the stock is not edited here.</summary>
        private void SaveWz()
        {
            // Both trimmed texts must be non-empty, so an entry of only spaces counts as empty,
            // and the dialog stays open.
            if (this.myTextBox1.Text.Trim().Length == 0 || this.myTextBox2.Text.Trim().Length == 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("编码和名称不能为空！");
                return;
            }
            DataRow dr = this.editRow ?? this.sourceTable.NewRow();
            // The controls are copied before the kcsl assignments below, so whatever the panel
            // held for kcsl is overwritten.
            this.myCommon.FunControlToDataRow(dr, this.panel1);
            if (this.editRow == null)
            {
                // A new material: kcsl is set to 0, the row is added to the browser's table, and
                // then it is inserted in the database.
                dr["kcsl"] = 0;
                this.sourceTable.Rows.Add(dr);
                TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr);
            }
            else
            {
                // the stock as it stands now, not as the browser read it
                dr["kcsl"] = TorbeTro.MyDataConnection.DbHelperMsSql.GetSingle("", "select kcsl from WZ_XX where id=@id", new System.Data.SqlClient.SqlParameter("@id", dr["id"]));
                // Updates the existing row, with kcsl carrying the value just read.
                TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(dr);
            }
            // Marks the row unchanged once the database write has been issued, so the browser's
            // table does not hold it as pending.
            dr.AcceptChanges();
            // OK makes FrmWzxxBrow.EditWz reload. A failed check returns before this line, leaving
            // the dialog open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
