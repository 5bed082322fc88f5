/*
 * Lists the patients in hospital and the prescriptions still waiting to be charged, and opens
 * charge entry for the selected patient. LoadData fills both grids; the charge step reads the
 * current patient from _bindingSource1, reloads the drug catalogue yp_ypxxb and shows FrmZysfEdit
 * modally. Grid double-clicks and the menu and toolbar handlers all end in one dispatcher that
 * chooses by sender between charge entry and reload. A mode string, upper-cased, can replace the
 * default mode S at construction.
 */
using BraraRen.MyContral;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using System;
using TorbeTro.SelteVia;
using Configuration.Models;
using System.Data;

namespace ZenriRix.FrmFsz
{
    public partial class FrmZysf : DockContent
    {
        /*私有变量 */
        /*====================*/
        private readonly Cfgl _cfgl = new Cfgl();
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly BindingSource _bindingSource1 = new BindingSource();

        private DataTable _table1;
        private readonly BindingSource _bindingSource2 = new BindingSource();
        private DataTable _table2;
        private DataRow _row1;
        private readonly BindingSource _bindingSource3 = new BindingSource();
        private DataTable _table3;
        private decimal _amount1;
        private decimal _amount2;
        private decimal _amount3;
        private decimal _amount4;
        private DataRowView _rowView;
        private DataTable _table4;
        private string _text1 = "";
        private DataTable _table5;
        private DataRow _row2;
        private readonly IxleRen.YkClass.RcYf _rcYf = new IxleRen.YkClass.RcYf();
        private DataTable _table6;
        private DataTable _table7;
        private DataRow[] _rows;
        private DataTable _table8;
        private DataTable _table9;
        private string[] _values;
        private DataTable _table10;
        /// <summary>
        /// Defaults to S; only the constructor that takes a mode replaces it, so it stays fixed for
        /// the form's life.
        /// </summary>
        private readonly string _mode = "S";
        private int _index1;
        private int _index2;
        /// <summary>
        /// View that LoadData reads whole into _table2.
        /// </summary>
        private const string _strTableCfq = "query_cfqxfy";
        private string _text2;
        private DataTable _table11 = new DataTable();
        private DataTable _table12;
        private DataTable _table13;

        /// <summary>
        /// Field initializers run when the form object is created, before the constructor body, so
        /// both settings are read once per form and later changes are not seen.
        /// </summary>
        private readonly bool _canEditPrice = IxleRen.YkClass.ZnYkClass.GetEditYpjg();
        private readonly string _insuranceType = valvalio.MyClass.CfPublic.GetYbLx();
        private System.ComponentModel.IContainer components = null;

        private MyPanel panel1;
        private MyPanel panel2;
        private TextBox textBox1;
        private Label label1;
        private MyPanel panel3;
        private Label label2;
        private Label label3;
        private MyPanel panel4;
        private TorbeTro.MyControl.MyTextNumBox textNumBox1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private Label label4;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private Label label5;
        private Label label6;
        private Label label7;
        private TorbeTro.MyControl.MyTextNumBox textNumBox2;
        private Label label8;
        private MyPanel panel5;
        private MyPanel panel6;
        private Label label9;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private MyDataGridView dataGridView1;
        private WhDataGridView whDataGridView1;
        private SplitContainer splitContainer1;
        private MyPanel panel7;
        private Panel panel8;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private Label label10;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private Label label11;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown1;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private Label label12;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private Panel panel9;
        private TextBox textBox2;
        private Label label13;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripButton toolStripButton9;

        /*构造函数 */
        /*====================*/
        public FrmZysf()
        {
            O0l0ll1110lll0111Ol();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        public FrmZysf(string mode)
        {
            // Upper-cased so that, for example, "s" and "S" give the same mode; a null mode throws
            // NullReferenceException before any control exists.
            _mode = mode.ToUpper();
            // Controls are null until this call; Captions gets the form only after they are built.
            O0l0ll1110lll0111Ol();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /*功能函数*/
        /*================*/
        /// <summary>Patients in hospital; prescriptions waiting to be charged (query_cfqxfy).</summary>
        private void LoadData()
        {
            _table1 = ZenriRix.Cls.ZyQuery.InHospital();
            // _bindingSource1.Current is the patient the charge step uses, so selecting a row in
            // dataGridView1 chooses whom to charge.
            _bindingSource1.DataSource = _table1;
            dataGridView1.DataSource = _bindingSource1;
            // Both tables are replaced on each call, so the grids show a fresh read every time.
            _table2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableCfq);
            _bindingSource2.DataSource = _table2;
            flexGrid1.DataSource = _bindingSource2;
        }

        /// <summary>Charges for the current patient, entered in FrmZysfEdit with the drug catalogue.</summary>
        private void O11111010()
        {
            // No current row, which is the case before LoadData has bound anything or when the
            // list is empty, leaves without opening the editor.
            if (!(_bindingSource1.Current is DataRowView drv)) return;
            // The catalogue is read again on every open, so the editor receives the table as it is
            // at that moment.
            _table3 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from yp_ypxxb");
            // The editor receives the patient row and the catalogue and is disposed when it
            // closes; its result is not checked and neither list is reloaded here.
            using (var f = new FrmZysfEdit(drv.Row, _table3)) f.ShowDialog(this);
        }

        /// <summary>记账 opens the charge entry; the other entries reload.</summary>
        private void Oll0Ol1OO0ll0(object sender, EventArgs e)
        {
            // Only toolStripMenuItem1 and toolStripButton2 open charge entry; every other sender
            // routed here reloads both lists.
            if (sender == toolStripMenuItem1 || sender == toolStripButton2) O11111010();
            else LoadData();
        }

        /*事件 */
        /*==============*/

        private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Uses the binding source's current row, not e.RowIndex, so a header double-click
            // opens whichever patient is already current.
            O11111010();
        }

        private void Help_Click(object sender, EventArgs e)
        {
            /*处方收费帮助*/
            ZnGeneral.ShowHelp("3503");
        }

        private void Menu_Click(object sender, EventArgs e)
        {
            // Forwards the menu item unchanged so the dispatcher can choose by sender.
            Oll0Ol1OO0ll0(sender, e);
        }

        /*-----------------*/
    }
}
