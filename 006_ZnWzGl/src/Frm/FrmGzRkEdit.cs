/*
 * An editor dialog for one tooling receipt, whose lines live in WZ_GZRKMX. The caller passes the
 * header DataRow. ShowDoc fills the lookup combos from WZ_XX and sy_user, builds wzDoc over that
 * row and the form's controls, and shows the lines by running action 0. After that, ExecuteAction
 * sends adds, deletes and saves through wzDoc.Action and closes the dialog with OK when that
 * returns true. HandleSelection copies the picked tooling's values into the form whenever a
 * selection-change event reaches Selection_Changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnWzGl.Frm
{
    public partial class FrmGzRkEdit : Form
    {
        /// <summary>
        /// The name of the line table, handed to WzDoc in ShowDoc.
        /// </summary>
        private const string _strTableMx = "WZ_GZRKMX";
        /// <summary>
        /// Set to wzDoc.Mx in ShowDoc and null until then.
        /// </summary>
        private DataTable dataTable1;
        private DataTable dataTable2;
        private ContextMenuStrip contextMenuStrip1;
        private DataTable dataTable3;
        /// <summary>
        /// The header row the dialog was opened with; readonly, so ShowDoc always builds wzDoc over
        /// that same row.
        /// </summary>
        private readonly DataRow editRow;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private Label label6;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label7;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private Label label8;
        private Label label9;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private Label label10;
        private Label label11;
        private TorbeTro.MyControl.MyTextNumBox numBox1;
        private Label label12;
        private Label label13;
        private TorbeTro.MyControl.MyTextNumBox numBox2;
        private TorbeTro.MyControl.MyTextNumBox numBox3;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyPanel panel4;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyTextNumBox numBox4;
        private Label label14;
        private Label label15;
        private Label label16;
        private TorbeTro.MyControl.MyTextNumBox numBox5;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private ToolStripButton toolStripButton6;
        private Label label21;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private Label label22;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private Label label23;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private Label label24;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private Label label25;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private Label label26;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private IContainer components = null;
        /// <summary>The tooling receipt being edited: header, picked tooling and lines.</summary>
        private ZnWzGl.WzDoc wzDoc;

        /// <summary>
        /// editRow is readonly, so the constructor is the only place it can be set.
        /// </summary>
        public FrmGzRkEdit(DataRow row)
        {
            editRow = row;
            this.InitializeComponent();
        }

        private void ActionButton_Click(object sender, EventArgs e)
        {
            // Action 1 adds a line; if wzDoc does not report success, ExecuteAction puts the
            // cursor back in myTextBox3 for the next entry.
            this.ExecuteAction(1);
        }

        private void FocusTextBox(object sender, EventArgs e)
        {
            // The same box that ExecuteAction refocuses after an add that leaves the dialog open.
            this.myTextBox3.Focus();
        }

        private void Selection_Changed(object sender, EventArgs e)
        {
            // Forwarded unconditionally; HandleSelection itself does nothing until ShowDoc has
            // created wzDoc.
            this.HandleSelection(sender, e);
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>The header and lines of the receipt; the catalogue to pick the tooling from.</summary>
        private void ShowDoc()
        {
            // The three combos list what is already recorded: the distinct ck and gys values of
            // WZ_XX and every yhxm in sy_user.
            ZnWzGl.WzClass.Items(this.comboBox1, "select distinct ck from WZ_XX");
            ZnWzGl.WzClass.Items(this.comboBox2, "select distinct gys from WZ_XX");
            ZnWzGl.WzClass.Items(this.comboBox3, "select yhxm from sy_user");
            // Two fixed choices, 物资 and 工装, added to comboBox4 after the SQL-filled combos.
            this.comboBox4.Items.AddRange(new object[] { "物资", "工装" });
            // Every later action and the selection display go through this object, so it must
            // exist before ExecuteAction or HandleSelection can do anything.
            this.wzDoc = new ZnWzGl.WzDoc(this.editRow, _strTableMx, this.panel1, this.dateTimePicker1, this.myTextBox3, this.comboBox5, this.flexGrid1, this.bindingSource1);
            // The line table is read back from wzDoc, not loaded by this form.
            this.dataTable1 = this.wzDoc.Mx;
            // Action 0 shows the lines, but it goes through ExecuteAction, so a true result from
            // it would also set DialogResult to OK.
            this.ExecuteAction(0);
        }

        /// <summary>1 adds the entered line, 2 deletes the current line, 3 saves the receipt (its stock comes in).</summary>
        private void ExecuteAction(int i)
        {
            // All three number boxes go with every action. A true result sets DialogResult to OK,
            // which closes a modal dialog. For example, i = 1 returning false keeps the dialog
            // open with the cursor in myTextBox3, while a false result from action 2 or 3 leaves
            // focus where it was.
            if (this.wzDoc.Action(i, this.numBox1, this.numBox2, this.numBox5)) this.DialogResult = DialogResult.OK;
            else if (i == 1) this.myTextBox3.Focus();
        }

        /// <summary>The picked tooling's size, unit, stock and price.</summary>
        private void HandleSelection(object sender, EventArgs e)
        {
            // The null check skips selection events raised before ShowDoc has created wzDoc.
            if (this.wzDoc != null) this.wzDoc.ShowWz(this.numBox2, this.label26, this.label15, this.label17, this.numBox4);
        }
    }
}
