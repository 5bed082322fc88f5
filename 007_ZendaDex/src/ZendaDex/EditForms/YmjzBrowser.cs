/*
 * Two-level vaccination screen. The upper grid lists vaccination cards found by name or 身份代码, and
 * the lower grid lists the doses from JtgrkmymxbLogic for the current card. Radio buttons narrow
 * the doses to all, given, not given or due. Each change of the query text reloads the cards and
 * then calls the cell-click handler directly, so the doses follow the new current card. Opening a
 * card shows JtgrkmyjzbEditForm modally and then runs the query again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.EditForms
{
    public partial class YmjzBrowser : DockContent
    {
        private DataTable _dtMain, _dtDetail, _dtVaccine;
        /// <summary>
        /// This is set only in dgYmjz_CellClick and is null when no card is current. OpenCard_Click
        /// checks it before opening a card.
        /// </summary>
        private DataRow _currentRow;
        private TorbeTro.MyControl.MyPanel panelTop;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private SplitContainer splitContainer1;
        private BraraRen.MyContral.MyDataGridView dgYmjz;
        private BraraRen.MyContral.RowMergeView gvYmjz;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyPanel panel2;
        private RadioButton radioButton1;
        private TorbeTro.MyControl.MyPanel panel3;
        private Button btnQuery;
        private TextBox txtQuery;
        private Label label1;
        private RadioButton radioButton2;
        private TorbeTro.MyControl.MyPanel panel4;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn column3;
        private DataGridViewTextBoxColumn column4;
        private DataGridViewTextBoxColumn column5;
        private DataGridViewCheckBoxColumn column6;
        private DataGridViewTextBoxColumn column7;
        private DataGridViewTextBoxColumn column8;
        private DataGridViewTextBoxColumn column9;
        private DataGridViewTextBoxColumn column10;
        private DataGridViewTextBoxColumn column11;
        private DataGridViewTextBoxColumn column12;
        private DataGridViewTextBoxColumn column13;
        private DataGridViewTextBoxColumn column14;
        private Label label2;
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly ZendaDex.Logic.JtgrkmyjzbLogic _bll = new ZendaDex.Logic.JtgrkmyjzbLogic();
        /// <summary>
        /// The card grid is bound through _bllSet. Its Current decides whose doses are shown.
        /// </summary>
        private readonly BindingSource _bllSet = new BindingSource();
        /// <summary>
        /// The dose grid is bound through _bllYm, rebuilt on each card change.
        /// </summary>
        private readonly BindingSource _bllYm = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public YmjzBrowser()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtQuery_Changed(object sender, EventArgs e)
        {
            Query(sender, e);
        }

        /// <summary>The vaccination cards by name or 身份代码 (runs on every keystroke), then the doses of the current card.</summary>
        private void Query(object sender, EventArgs e)
        {
            // Single quotes are doubled so the text stays inside the like pattern.
            string s = txtQuery.Text.Trim().Replace("'", "''");
            // With radioButton1 checked the search uses rtxm, otherwise sq_sfdm. For example,
            // typing 12 with radioButton1 off gives sq_sfdm like '%12%'.
            _dtMain = _bll.GetTable(s == "" ? "" : (radioButton1.Checked ? "rtxm" : "sq_sfdm") + " like '%" + s + "%'");
            _bllSet.DataSource = _dtMain;
            dgYmjz.DataSource = _bllSet;
            // Null event args are safe here because dgYmjz_CellClick never reads e.
            dgYmjz_CellClick(dgYmjz, null);
        }

        /// <summary>The doses of the current card: all, given (已接种), not given (未接种) or due by today (应种).</summary>
        private void dgYmjz_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With an empty card list Current is null, so _currentRow becomes null.
            _currentRow = _bllSet.Current == null ? null : ((DataRowView)_bllSet.Current).Row;
            // Where is given an empty value when no card is current.
            string w = ZendaDex.FrmSQ.SqBind.Where("sq_sfdm", _currentRow == null ? "" : _currentRow["sq_sfdm"]);
            // radioButton4 keeps given doses (isjz=1). radioButton5 keeps doses not given,
            // counting a null isjz as not given. radioButton6 also requires yzrq on or before
            // today, compared against the yyyy-MM-dd text of DateTime.Today. If none of the three
            // is checked, nothing is added.
            if (radioButton4.Checked) w += " and isjz=1";
            else if (radioButton5.Checked) w += " and (isjz=0 or isjz is null)";
            else if (radioButton6.Checked) w += " and (isjz=0 or isjz is null) and yzrq<='" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
            // A new logic object is created for each load of the doses.
            _dtDetail = new ZendaDex.Logic.JtgrkmymxbLogic().GetTable(w);
            _bllYm.DataSource = _dtDetail;
            gvYmjz.DataSource = _bllYm;
        }

        private void OpenCard_Click(object sender, EventArgs e)
        {
            // Without a current card nothing opens, but the query still runs again.
            if (_currentRow != null) new JtgrkmyjzbEditForm(_dtMain, _currentRow, "修改").ShowDialog();
            Query(sender, e);
        }
    }
}
