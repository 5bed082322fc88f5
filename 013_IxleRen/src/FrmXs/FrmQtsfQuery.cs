/*
 * Lists priced prescription lines from query_cf_cfmxbx, filtered by a payment-state radio, a
 * department combo and a number-or-name search. Every radio change and combo selection goes to
 * RefreshQuery. RefreshQuery fills the department list on first use, runs the query again, rebinds
 * the grid and then applies ZnYkClass.UpdateKsys to the new binding. Both constructors set the
 * same fields, and the two-argument one also keeps an option string.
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
using valvalio.MyClass;


namespace IxleRen.FrmXs
{
    public partial class FrmQtsfQuery : DockContent
    {
        private TorbeTro.MyControl.MyPanel _topPanel;
        private TorbeTro.MyControl.MyPanel _gridPanel;
        private TorbeTro.MyControl.MyDataGridView _grid;
        private TorbeTro.MyControl.MyButtonPelmenia _button1;
        private TorbeTro.MyControl.MyButtonPelmenia _button2;
        private TorbeTro.MyControl.MyButtonPelmenia _button3;
        private TorbeTro.MyControl.MyButtonPelmenia _button4;
        private TorbeTro.MyControl.MyButtonPelmenia _button5;
        private TorbeTro.MyControl.MyPanel _buttonPanel;
        private TorbeTro.MyControl.MyButtonPelmenia _button6;
        private ToolTip _toolTip;
        private TorbeTro.MyControl.MyPanel _radioPanel;
        private RadioButton _radio1;
        private RadioButton _radio2;
        private RadioButton _radio3;
        private Label _searchLabel;
        private TextBox _searchTextBox;
        private Panel _radioContainer;
        private RadioButton _radio4;
        private readonly valvalio.MyClass.MyCommon _common;
        private readonly Cfgl _cfgl;
        private readonly BindingSource _bindingSource;
        private DataTable _mainTable;
        private DataTable _detailTable;
        private DataTable _extraTable;
        private readonly string _typeCode;
        private readonly RcYf _rcYf;
        private ContextMenuStrip _gridMenu;
        private ToolStripMenuItem _menuItem1;
        private ToolStripSeparator _menuSeparator1;
        private ToolStripMenuItem _menuItem2;
        private DataTable _queryTable;
        private readonly string _option;
        private readonly string _insuranceType;
        private ContextMenuStrip _columnMenu;
        private ToolStripMenuItem _columnMenuItem1;
        private ToolStripSeparator _columnSeparator;
        private ToolStripMenuItem _columnMenuItem2;
        private IContainer components;
        private RadioButton _radio5;
        private TorbeTro.MyControl.MyPanel _filterPanel;
        private TorbeTro.MyControl.MyComboBox _comboBox;
        private Label _comboLabel;
        private TorbeTro.MyControl.MyComboBox _comboBox2;
        private Label _comboLabel2;
        private TorbeTro.MyControl.MyButtonPelmenia _button7;
        private TorbeTro.MyControl.MyButtonPelmenia _button8;
        private Label _titleLabel;

        public FrmQtsfQuery(string typeCode)
        {
            _common = new valvalio.MyClass.MyCommon();
            _cfgl = new Cfgl();
            _bindingSource = new BindingSource();
            _rcYf = new RcYf();
            _option = "";
            // Read from CfPublic once per form, when it is created.
            _insuranceType = CfPublic.GetYbLx();
            components = null;

            _typeCode = typeCode;
            InitializeComponent();
        }

        public FrmQtsfQuery(string typeCode, string option)
        {
            _common = new valvalio.MyClass.MyCommon();
            _cfgl = new Cfgl();
            _bindingSource = new BindingSource();
            _rcYf = new RcYf();
            // Set to empty first and replaced with the caller's value just below.
            _option = "";
            _insuranceType = CfPublic.GetYbLx();
            components = null;

            _option = option;
            _typeCode = typeCode;
            InitializeComponent();
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checked is not tested here: moving the selection between two radios raises this event
        /// for both, so the query runs once for each.
        /// </summary>
        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            RefreshQuery(sender, e);
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshQuery(sender, e);
        }

        private void UpdateColumnsMenu_Click(object sender, EventArgs e)
        {
            ZnYkClass.UpdateKsys(_bindingSource);
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("250602");
        }


        /// <summary>收费查询: the priced lines by state (已收费, 欠费, 未收费 or all), department and number or name; reloads on any
        /// option change.</summary>
        private void RefreshQuery(object sender, EventArgs e)
        {
            if (_comboBox.DataSource == null)
            {
                // The blank first row from the union stands for every department, matched by
                // @p0='' in the query below.
                _comboBox.DataSource = ZnYkClass.Sql("select '' ks union select distinct ks from query_cf_cfmxbx where ks<>''");
                _comboBox.DisplayMember = "ks";
            }
            // Radio 2 counts collected, dispensed and returned lines together as paid. Radio 3 is
            // owing only, and radio 4 is priced but unpaid. With none of them checked the fragment
            // is 1=1 and all states show.
            string zt = _radio2.Checked ? "zt in (N'收费', N'发药', N'退药')" : _radio3.Checked ? "zt=N'欠费'" : _radio4.Checked ? "zt=N'划价'" : "1=1";
            // Department and search are parameters. The search becomes %text%, so an empty box
            // lists every row of the chosen states.
            _queryTable = ZnYkClass.Sql("select * from query_cf_cfmxbx where " + zt + " and (@p0='' or ks=@p0) and (cfh like @p1 or xm like @p1) order by id",
                _comboBox.Text, "%" + _searchTextBox.Text.Trim() + "%");
            _bindingSource.DataSource = _queryTable;
            _grid.DataSource = _bindingSource;
            // This is the same call the column menu item makes, run after every reload so each
            // fresh result gets it without a click.
            ZnYkClass.UpdateKsys(_bindingSource);
        }
    }
}
