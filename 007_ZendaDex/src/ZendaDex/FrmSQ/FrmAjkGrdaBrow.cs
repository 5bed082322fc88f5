/*
 * Lists person archives from the sq_jtgrb table in a docked window, filtered by a text search on
 * one chosen column. LoadData builds the filter, loads a fresh table through RecordManager and
 * binds it to the grid through a single BindingSource. Every action works on the row that
 * BindingSource has as current: the edit, delete, password-free viewers and record windows all
 * receive the loaded table together with that row. The Load handler must fill the column map
 * before calling LoadData, because LoadData looks up the combo box index in that map.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BraraRen.MyContral;
using valvalio.MyClass;
using valvalio.Properties;
using TorbeTro.Properties;
using TorbeTro.SelteVia;
using ZendaDex.Logic;
using System.ComponentModel;
using ZendaDex.Frm;
namespace ZendaDex.FrmSQ
{
    public partial class FrmAjkGrdaBrow : DockContent
    {
        /// <summary>
        /// Replaced on every LoadData, so windows opened before a reload keep a reference to the
        /// earlier table.
        /// </summary>
        private DataTable _dtSource;
        private const string _strTable = "sq_jtgrb";
        /// <summary>
        /// Maps a comboBox1 index to the column the search text is matched against; it is filled in
        /// the Load handler.
        /// </summary>
        private Hashtable _columnForIndex;

        private TextBox textBox1;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel1, myPanel2, myPanel3, myPanel4, myPanel5;
        private Label label1, label2, label3, label4, label5;
        private BraraRen.MyContral.MyTabControl tabControl1;
        private TabPage tabPage1, tabPage2, TabPage3;
        private Button button1, button3, button4, button5, button6, button7;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1, numericUpDown2;
        private ImageList imageList1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private ListBox listBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1, toolStripButton2, toolStripButton3, toolStripButton4,
            toolStripButton5, toolStripButton6, toolStripButton7, toolStripButton8, toolStripButton9;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1, toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private GroupBox groupBox1, groupBox2;
     
        private readonly MyCommon _oMy = new MyCommon();
#pragma warning disable IDE0044 // 添加只读修饰符
        /// <summary>
        /// The grid is bound through this source, so its Current always follows the grid's selected
        /// row.
        /// </summary>
        private System.Windows.Forms.BindingSource _bs=new BindingSource();
#pragma warning restore IDE0044 // 添加只读修饰符
        private System.ComponentModel.IContainer components = null;

        public FrmAjkGrdaBrow()
        {
            InitializeLayout();
            // The third page is removed from the tab control as soon as the form is built, so
            // users never see it, but the field keeps the page object.
            tabControl1.TabPages.Remove(TabPage3);
        }

        private void FrmProxyBrow_HelpRequested(object sender, EventArgs hlpevent)
        {
            ZnGeneral.GetHelp(41);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmAjkGrdaBrow_Load(object sender, EventArgs e)
        {
            // The keys must follow the order of comboBox1's items, for example index 1 searches
            // sq_dakh.
            _columnForIndex = new Hashtable { { 0, "sq_xm" }, { 1, "sq_dakh" }, { 2, "sq_jtbh" }, { 3, "sq_sfzh" } };
            // An index is selected before LoadData, so the first load already has a column to
            // search.
            comboBox1.SelectedIndex = 0;
            LoadData(sender, e);
        }

        /// <summary>Lists the archives of sq_jtgrb whose chosen field contains the query text.</summary>
        private void LoadData(object sender, EventArgs e)
        {
            // The text is placed inside a quoted SQL literal, so each single quote is doubled, for
            // example O'Neil becomes O''Neil.
            string text = textBox1.Text.Trim().Replace("'", "''");
            // Empty text or no selection passes an empty condition; otherwise, for example, index
            // 1 with "12" gives "sq_dakh like '%12%'".
            _dtSource = new RecordManager().GetTable(text == "" || comboBox1.SelectedIndex < 0 ? "" : _columnForIndex[comboBox1.SelectedIndex] + " like '%" + text + "%'");
            _bs.DataSource = _dtSource;
            dataGridView1.DataSource = _bs;
            label5.Text = "共 " + _dtSource.Rows.Count + " 份档案";
        }

        private DataRow CurrentRow
        {
            // Null when the list is empty, so callers check for null before using the row.
            get { return _bs.Current == null ? null : ((DataRowView)_bs.Current).Row; }
        }

        /// <summary>The archive edit window, docked beside the list (it is never closed, only hidden).</summary>
        private void AddClick(object sender, EventArgs e)
        {
            // A null row with mode "add" opens the edit window for a new archive.
            new FrmAjkGrdaEdit(_dtSource, null, "", "add", null).Show(DockPanel);
        }

        private void EditClick(object sender, EventArgs e)
        {
            if (CurrentRow != null) new FrmAjkGrdaEdit(_dtSource, CurrentRow, "", "edit", null).Show(DockPanel);
        }

        private void DeleteClick(object sender, EventArgs e)
        {
            // Deletes only when there is a current row and the confirmation returns true.
            if (CurrentRow != null && ZnGeneral.JbMess("确定删除当前档案吗？", "yesno"))
            {
                // The cast needs the id column to hold a boxed int. The reload afterwards
                // refreshes the grid and the count.
                new RecordManager().Delete((int)CurrentRow["id"]);
                LoadData(sender, e);
            }
        }

        /// <summary>Opens the chosen kind of record of the current person (list on the left).</summary>
        private void OpenRecords(object sender, EventArgs e)
        {
            // Read once, so every branch uses the same row.
            DataRow dr = CurrentRow;
            if (dr == null) return;
            // 个人档案: the person's container (children's, women's, chronic screens and prescriptions)
            if (listBox1.SelectedIndex == 9) { new FrmGrdaxxBrow(_dtSource, dr, "修改", "").ShowDialog(); return; }
            // Items 1 to 8 open docked windows. Any other index, including 0 and -1, opens the
            // inspection window keyed by the row's sq_sfdm person code.
            DockContent frm = listBox1.SelectedIndex switch
            {
                1 => new FrmIzzBrow(_dtSource, dr, "edit"),
                2 => new FrmHhzBrow(_dtSource, dr, "edit"),
                3 => new FrmGjzBrow(_dtSource, dr, "edit"),
                4 => new FrmLbcsBrow(_dtSource, dr, "家庭病床"),
                5 => new FrmLzysBrow(_dtSource, dr, "住院记录"),
                6 => new FrmDszjlBrow(_dtSource, dr, "sq_jtgrcszb"),
                7 => new FrmBjbglBrow(_dtSource, dr, "sq_jtgrlzywtb"),
                8 => new FrmZMxbglBrow(_dtSource, dr, "sq_mbglmain"),
                _ => new InspectionBrowseForm(_dtSource, dr, dr["sq_sfdm"].ToString()),
            };
            frm.Show(DockPanel);
        }

        private void MbglClick(object sender, EventArgs e)
        {
            // Moves the list selection to item 8 and reuses OpenRecords, so the user sees the same
            // result as choosing that item.
            listBox1.SelectedIndex = 8;
            OpenRecords(sender, e);
        }

        private void ZywtClick(object sender, EventArgs e)
        {
            listBox1.SelectedIndex = 7;
            OpenRecords(sender, e);
        }

        private void JtdaClick(object sender, EventArgs e)
        {
            // Opened modally, so the list waits until the dialog closes.
            if (CurrentRow != null) new FrmAjkJtdaEdita(_dtSource, CurrentRow, "edit").ShowDialog();
        }

        private void JtcxClick(object sender, EventArgs e)
        {
            // Does not need a current row.
            new FrmAjkJtdaQuery().Show(DockPanel);
        }

    }
}
