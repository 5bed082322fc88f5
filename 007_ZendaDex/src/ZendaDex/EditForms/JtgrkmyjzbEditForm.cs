/*
 * Edits one vaccination card and the list of its doses. The card fields live in panel2; SqBind
 * shows them from a row and fills them into an App.Model.ResidentProfile. The doses are read by
 * JtgrkmymxbLogic, filtered on the card's sq_sfdm, and bound to rowMergeView1 through
 * _detailBinding. _currentRow is the card's saved row and stays null until a new card is first
 * saved. The dose buttons refuse to work while it is null, so a new card must be saved before
 * doses can be added. After each dose action the dose list is read again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using ZendaDex.DALFactory;
using App.Model;

#pragma warning disable 1591

namespace ZendaDex.EditForms
{
    public partial class JtgrkmyjzbEditForm : System.Windows.Forms.Form
    {
        private readonly System.Data.DataTable _sourceTable;
        /// <summary>
        /// The card's row. It is not readonly because saving a new card replaces it with the row
        /// read back from the database.
        /// </summary>
        private System.Data.DataRow _currentRow;
        private readonly string _mode;
        
        private readonly ZendaDex.Logic.JtgrkmyjzbLogic _profileLogic = new ZendaDex.Logic.JtgrkmyjzbLogic();
        /// <summary>
        /// One model instance serves every save of this form; SqBind.Fill writes the panel's values
        /// into it before each Add or Update.
        /// </summary>
        private readonly App.Model.ResidentProfile _profile = new App.Model.ResidentProfile();
        
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        
        private System.Data.DataTable _lookupTable;
        
        private System.Data.DataTable _recordTable;
        
        private readonly App.Model.VaccinationDetail _detail = new App.Model.VaccinationDetail();
        private readonly ZendaDex.Logic.JtgrkmymxbLogic _detailLogic = new ZendaDex.Logic.JtgrkmymxbLogic();
        /// <summary>
        /// Replaced on every LoadDetail. The dose dialogs get this table, so they see the list as
        /// it was last loaded.
        /// </summary>
        private System.Data.DataTable _detailTable = new System.Data.DataTable();
        private readonly System.Windows.Forms.BindingSource _detailBinding = new System.Windows.Forms.BindingSource();

        private System.ComponentModel.IContainer components = null;

        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private valvalio.MyContral.MyMaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label9;
        private valvalio.MyContral.MyMaskedTextBox maskedTextBox2;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private BraraRen.MyContral.RowMergeView rowMergeView1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button4;
        private TorbeTro.MyControl.MyPanel panel2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyPanel panel3;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyPanel panel4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private System.Windows.Forms.DataGridViewTextBoxColumn column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn column5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column6;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyButtonPelmenia button7;
        private TorbeTro.MyControl.MyButtonPelmenia button8;
        private TorbeTro.MyControl.MyButtonPelmenia button9;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private TorbeTro.MyControl.MyTextBox textBox9;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private TorbeTro.MyControl.MyTextBox textBox12;
        private System.Windows.Forms.Label label21;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Keeps the caller's table, row and mode before the controls are built. A null currentRow
        /// means a new card.
        /// </summary>
        public JtgrkmyjzbEditForm(System.Data.DataTable sourceTable, System.Data.DataRow currentRow, string mode)
        {
            _sourceTable = sourceTable;
            _currentRow = currentRow;
            _mode = mode;
            InitializeComponent();
        }

        /// <summary>A new card opened from a person's 儿童管理 starts from that person (身份代码, name, sex, 档案卡号).</summary>
        public JtgrkmyjzbEditForm(System.Data.DataTable sourceTable, System.Data.DataRow currentRow, string mode, System.Data.DataRow person)
            : this(sourceTable, currentRow, mode)
        {
            _person = person;
        }

        /// <summary>
        /// The person a new card starts from, or null when the three-argument constructor is used.
        /// LoadRecord shows it in place of the card row while _currentRow is null.
        /// </summary>
        private readonly System.Data.DataRow _person;

        private void OnCloseClick(object sender, System.EventArgs e)
        {
            
            this.Close();
        }

        private void OnFormShown(object sender, System.EventArgs e)
        {
            
            this.textBox10.Focus();
        }

        #region 帮助

        private void OnHelpClick(object sender, System.EventArgs e)
        {
            ZnGeneral.GetHelp(53);
        }

        #endregion

        private void LoadRecord(object sender, System.EventArgs e)
        {
            // Shows the card row or, for a new card, the person's row. With neither, SqBind.Show
            // is handed null.
            ZendaDex.FrmSQ.SqBind.Show(panel2, _currentRow ?? _person);
            // For a new card opened from a person, the person's sq_xm is also put into textBox1.
            if (_currentRow == null && _person != null) textBox1.Text = _person["sq_xm"].ToString();
            LoadDetail();
        }

        /// <summary>The doses of the card (by its 身份代码).</summary>
        private void LoadDetail()
        {
            // An unsaved card has no sq_sfdm, so an empty value is passed in its place.
            _detailTable = _detailLogic.GetTable(ZendaDex.FrmSQ.SqBind.Where("sq_sfdm", _currentRow == null ? "" : _currentRow["sq_sfdm"]));
            // Binding through _detailBinding keeps its Current in step with the grid;
            // DetailButton_Click reads Current to find the selected dose.
            _detailBinding.DataSource = _detailTable;
            rowMergeView1.DataSource = _detailBinding;
        }

        /// <summary>Writes the card (new when opened without a row; it then stays open for its doses).</summary>
        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Fill(panel2, _profile, _currentRow);
            // An existing card is updated and the dialog closes with OK. The new-card path below
            // leaves DialogResult unset, so the form stays open.
            if (_currentRow != null) { _profileLogic.Update(_profile); DialogResult = System.Windows.Forms.DialogResult.OK; return; }
            // Add returns the new id, and the saved row is read back by it. For example, Add
            // returns 42, and GetTable("id=42").Rows[0] becomes _currentRow, which gives the doses
            // the stored sq_sfdm.
            int id = _profileLogic.Add(_profile);
            _currentRow = _profileLogic.GetTable("id=" + id).Rows[0];
        }

        /// <summary>新增 / 修改 / 删除 / 刷新 of the doses; 全部接种 adds a dose from the vaccine list.</summary>
        private void DetailButton_Click(object sender, System.EventArgs e)
        {
            // Doses hang on the card's sq_sfdm, so nothing runs before the card has a row.
            if (_currentRow == null) { ZnGeneral.JbMess("请先保存接种卡！"); return; }
            // The selected dose, or null when nothing is selected.
            System.Data.DataRow dr = _detailBinding.Current == null ? null : ((System.Data.DataRowView)_detailBinding.Current).Row;
            // && binds tighter than ||. So button5 opens a blank dose editor with or without a
            // selection, while button6 edits only a selected dose. Both editors get the dose table
            // and the card row.
            if (sender == button5 || sender == button6 && dr != null) new JtgrkmyjzbEditor(sender == button5 ? null : dr, _detailTable, _currentRow).ShowDialog();
            else if (sender == button7 && dr != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) _detailLogic.Delete((int)dr["id"]);
            else if (sender == button9) new FrmJzmyAddEdit("新增", _detailTable, null, new ZendaDex.Logic.JtgrkmyymbLogic().GetTable(""), _currentRow["sq_sfdm"].ToString(), "").ShowDialog();
            // Reached after every branch. It runs after a delete (button7, by the selected id
            // after a yes/no prompt) or after button9's FrmJzmyAddEdit, which gets the full
            // vaccine list and the card's sq_sfdm. It also runs after a declined prompt and after
            // any other button, so the list is reread each time.
            LoadDetail();
        }
        #endregion
    }
}
