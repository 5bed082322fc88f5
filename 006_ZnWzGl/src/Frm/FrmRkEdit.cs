/*
 * An editor dialog for one material receipt, whose lines live in WZ_RKMX. The caller passes the
 * header DataRow. ShowDoc fills the lookup combos, builds wzDoc over that row, the line table and
 * the form's controls, and then shows the lines through RefreshDetail. Adds, deletes and saves go
 * through ExecuteAction to wzDoc.Action, and a true result ends the dialog with OK. Selection
 * changes are forwarded to HandleSelection, which copies the picked material's values into the
 * labels and number boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Configuration.Models;

namespace ZnWzGl.Frm
{
    public partial class FrmRkEdit : Form
    {
        /// <summary>
        /// The name of the line table, passed to WzDoc in ShowDoc.
        /// </summary>
        private const string _strTableMx = "WZ_RKMX";
        /// <summary>
        /// Set to wzDoc.Mx in ShowDoc and null before that.
        /// </summary>
        private DataTable dataTable1 = null;
        private DataTable dataTable2 = null;
        private DataTable dataTable3 = null;
        /// <summary>
        /// The header row from the caller; being readonly, it can only be set in the constructor.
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
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private Label label15;
        private Label label16;
        private TorbeTro.MyControl.MyTextNumBox numBox1;
        private Label label17;
        private Label label18;
        private TorbeTro.MyControl.MyTextNumBox numBox2;
        private TorbeTro.MyControl.MyTextNumBox numBox3;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyPanel panel4;
        private Label label19;
        private Label label20;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TextBox textBox1;
        private TorbeTro.MyControl.MyPanel panel5;
        private TorbeTro.MyControl.MyDataGridView dataGridView1;
        private TorbeTro.MyControl.MyPanel panel6;
        private Label label21;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyPanel panel7;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyTextNumBox numBox4;
        private Label label22;
        private Label label23;
        private Label label24;
        private TorbeTro.MyControl.MyTextNumBox numBox5;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private ToolStripButton toolStripButton6;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private ToolStripButton toolStripButton7;
        private readonly ConfigLoader config = new ConfigLoader();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        private IContainer components = null;
        /// <summary>The receipt being edited: header, picked material and lines.</summary>
        private ZnWzGl.WzDoc wzDoc;

        /// <summary>
        /// The row is stored first, because editRow is readonly and must be assigned in the
        /// constructor.
        /// </summary>
        public FrmRkEdit(DataRow row)
        {
            editRow = row;
            this.InitializeComponent();
        }

        private void FocusTextBox(object sender, EventArgs e)
        {
            // The entry box that ExecuteAction also refocuses after an add that keeps the dialog
            // open.
            this.textBox1.Focus();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // A refresh never closes the dialog, because RefreshDetail ignores the result of
            // action 0.
            this.RefreshDetail();
        }

        private void ActionButton_Click(object sender, EventArgs e)
        {
            // Action 1 adds the entered line; a false result sends the cursor back to textBox1.
            this.ExecuteAction(1);
        }

        private void Selection_Changed(object sender, EventArgs e)
        {
            // Forwarded as is; HandleSelection ignores events that arrive before ShowDoc has
            // created wzDoc.
            this.HandleSelection(sender, e);
        }

        /// <summary>The header and lines of the receipt; stores and suppliers as used in the catalogue, operators as handlers.</summary>
        private void ShowDoc()
        {
            // The ck and gys values come from WZ_XX as distinct values, and the yhxm list comes
            // from sy_user.
            ZnWzGl.WzClass.Items(this.comboBox1, "select distinct ck from WZ_XX");
            ZnWzGl.WzClass.Items(this.comboBox2, "select distinct gys from WZ_XX");
            ZnWzGl.WzClass.Items(this.comboBox3, "select yhxm from sy_user");
            // Two fixed entries, 物资 and 工装, added to comboBox4.
            this.comboBox4.Items.AddRange(new object[] { "物资", "工装" });
            // This form gives WzDoc textBox1, dataGridView1 and bindingSource2. The tooling form
            // passes myTextBox3, comboBox5 and bindingSource1 in those places.
            this.wzDoc = new ZnWzGl.WzDoc(this.editRow, _strTableMx, this.panel1, this.dateTimePicker1, this.textBox1, this.dataGridView1, this.flexGrid1, this.bindingSource2);
            // The line table comes from wzDoc, not from a query in this form.
            this.dataTable1 = this.wzDoc.Mx;
            // The lines are shown through RefreshDetail, so the first display cannot close the
            // dialog the way ExecuteAction(0) could.
            this.RefreshDetail();
        }

        /// <summary>1 adds the entered line, 2 deletes the current line, 3 saves the receipt (its stock comes in).</summary>
        private void ExecuteAction(int i)
        {
            // All three number boxes go with every action, and true sets DialogResult to OK, which
            // closes the modal dialog. For example, an add (i = 1) that returns false leaves the
            // dialog open with the cursor in textBox1. A false result from a delete or a save
            // changes no focus.
            if (this.wzDoc.Action(i, this.numBox1, this.numBox2, this.numBox5)) this.DialogResult = DialogResult.OK;
            else if (i == 1) this.textBox1.Focus();
        }

        /// <summary>The picked material's name, size, unit, stock and price.</summary>
        private void HandleSelection(object sender, EventArgs e)
        {
            // The null check covers selection events raised before ShowDoc has built wzDoc.
            if (this.wzDoc != null) this.wzDoc.ShowWz(this.numBox2, this.label26, this.label28, this.label30, this.numBox4);
        }

        /// <summary>The lines shown again with their total.</summary>
        private void RefreshDetail()
        {
            // wzDoc.Action is called directly, so its boolean result is dropped and DialogResult
            // is never set here.
            this.wzDoc.Action(0, this.numBox1, this.numBox2, this.numBox5);
        }
    }
}
