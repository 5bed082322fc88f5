/*
 * Lists priced prescription lines from query_cf_cfmxbx in a grid, filtered by a state radio, a
 * department combo and a number-or-name search, and lets the department and doctor of a whole
 * prescription be changed. QueryButton_Click builds the query and rebinds _bindingSource to _grid.
 * EditKsys_Click edits through a dialog, writes the change to every line sharing the prescription
 * number, then calls QueryButton_Click again so the grid shows the change. The department list is
 * loaded on the first query and kept in the combo after that.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    public partial class FrmQthjQuery : DockContent
    {
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly Cfgl _cfgl = new Cfgl();
        /// <summary>
        /// Shared by the grid and the edit handler: QueryButton_Click points it at each new result,
        /// and EditKsys_Click reads the selected row through its Current.
        /// </summary>
        private readonly BindingSource _bindingSource = new BindingSource();
        private readonly RcYf _rcYf = new RcYf();
        private DataTable _mainTable;
        private DataTable _detailTable;
        private readonly string _typeCode;
        private DataTable _extraTable;
        /// <summary>
        /// Stays empty unless the two-argument constructor sets it.
        /// </summary>
        private readonly string _option = "";
        private Label _titleLabel;
        private TorbeTro.MyControl.MyPanel _topPanel;
        private TorbeTro.MyControl.MyPanel _gridPanel;
        private TorbeTro.MyControl.MyDataGridView _grid;
        private TorbeTro.MyControl.MyPanel _bottomPanel;
        private TorbeTro.MyControl.MyPanel _buttonPanel;
        private ToolTip _toolTip;
        private TorbeTro.MyControl.MyComboBox _comboBox;
        private Label _comboLabel;
        private TorbeTro.MyControl.MyPanel _radioPanel;
        private RadioButton _radio1;
        private RadioButton _radio2;
        private RadioButton _radio3;
        private Label _searchLabel;
        private TextBox _searchTextBox;
        private Panel _radioContainer;
        private RadioButton _radio4;
        private ContextMenuStrip _gridMenu;
        private ToolStripMenuItem _menuItem1;
        private ToolStripSeparator _menuSeparator1;
        private ToolStripMenuItem _menuItem2;
        private TorbeTro.MyControl.MyButtonPelmenia _button1;
        private TorbeTro.MyControl.MyButtonPelmenia _button2;
        private TorbeTro.MyControl.MyButtonPelmenia _button3;
        private TorbeTro.MyControl.MyButtonPelmenia _button4;
        private TorbeTro.MyControl.MyButtonPelmenia _button5;
        private ContextMenuStrip _columnMenu;
        private ToolStripMenuItem _columnMenuItem1;
        private ToolStripSeparator _columnSeparator;
        private ToolStripMenuItem _columnMenuItem2;
        private IContainer components = null;
        private RadioButton _radio5;
        private TorbeTro.MyControl.MyButtonPelmenia _button6;
        private TorbeTro.MyControl.MyComboBox _comboBox2;
        private Label _comboLabel2;
        private TorbeTro.MyControl.MyButtonPelmenia _button7;
        private TorbeTro.MyControl.MyButtonPelmenia _button8;
        private TorbeTro.MyControl.MyButtonPelmenia _button9;

        public FrmQthjQuery(string typeCode)
        {
            _typeCode = typeCode;
            InitializeComponent();
        }

        public FrmQthjQuery(string typeCode, string option)
        {
            _option = option;
            _typeCode = typeCode;
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateColumnsMenu_Click(object sender, EventArgs e)
        {
            ZnYkClass.UpdateKsys(_bindingSource);
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("250601");
        }

        private void Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            ZnYkClass.RowPrePaint_hj_sj_fy(_grid, e);
        }

        /// <summary>划价查询: the priced lines by state (划价, 收费, 发药 or all), department and number or name.</summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // Changing the selected radio raises CheckedChanged on both the old and the new
            // button, so skipping the one being unchecked makes a switch run a single query.
            if (sender is RadioButton r && !r.Checked) return;
            // The department list is fetched only on the first query. The leading blank row from
            // the union is the all-departments choice, matched by @p0='' in the query below.
            if (_comboBox.DataSource == null)
            {
                _comboBox.DataSource = ZnYkClass.Sql("select '' ks union select distinct ks from query_cf_cfmxbx where ks<>''");
                _comboBox.DisplayMember = "ks";
            }
            // Only this state fragment is spliced into the SQL text, and it comes from fixed
            // literals. The first checked radio in this order wins, and with none of radios 2–4
            // checked every state passes.
            string zt = _radio2.Checked ? "zt=N'划价'" : _radio3.Checked ? "zt in (N'收费', N'欠费')" : _radio4.Checked ? "zt in (N'发药', N'退药')" : "1=1";
            // Department and search go in as parameters. The search is wrapped in %, so typing 123
            // matches any number or name containing 123, and an empty box matches every row.
            _mainTable = ZnYkClass.Sql("select * from query_cf_cfmxbx where " + zt + " and (@p0='' or ks=@p0) and (cfh like @p1 or xm like @p1) order by id",
                _comboBox.Text, "%" + _searchTextBox.Text.Trim() + "%");
            _bindingSource.DataSource = _mainTable;
            _grid.DataSource = _bindingSource;
        }

        /// <summary>修改科室医生 of the current line's prescription (FrmEditKsys), for all its lines.</summary>
        private void EditKsys_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to edit.
            if (!(_bindingSource.Current is DataRowView drv)) return;
            using (var f = new FrmEditKsys(drv.Row))
            {
                if (f.ShowDialog(this) != DialogResult.OK) return;
                // The row is handed to the dialog, and ks and ys are read back from it after OK.
                // The where clause uses cfh, so every line of that prescription gets the new
                // department and doctor, not just the selected line.
                ZnYkClass.Exec("update query_cf_cfmxbx set ks=@p1, ys=@p2 where cfh=@p0", drv["cfh"], drv["ks"], drv["ys"]);
            }
            // The sender here is the menu item, not a radio button, so the guard at the top of the
            // query does not stop the reload.
            QueryButton_Click(sender, e);
        }
    }
}
