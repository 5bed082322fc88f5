/*
 * Modal picker for one sq_jtgrb record. QueryJm turns the text in textBoxXm into a LIKE filter on
 * sq_xm, loads the matching rows through RecordManager.GetTable, and binds them to the grid
 * through dtSource. The OK button, and a double-click on the grid, copy dtSource's current row
 * into drSqjtgrb and set DialogResult to OK, which closes the dialog; the caller then reads
 * SelectedRow. The two check boxes share one handler that swaps their image and caption to match
 * the check state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using C1.Win.C1FlexGrid;

namespace ZendaDex.FrmSQ
{
    public partial class FormSelectJm : Form
    {
        #region 初始参数
        /// <summary>
        /// Helper instance kept for the form's lifetime.
        /// </summary>
        private readonly MyCommon myCmon = new MyCommon();
     /// <summary>
     /// Replaced by a new table on every query.
     /// </summary>
     DataTable dtblJm;
        /// <summary>
        /// Hides the field from debugger variable windows; SelectedRow exposes the same value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      DataRow drSqjtgrb;
     /// <summary>
     /// The single binding source behind the grid, so its Current follows the grid's selected row.
     /// </summary>
     readonly BindingSource dtSource = new BindingSource();
     /// <summary>
     /// Stored from the constructor argument.
     /// </summary>
     readonly string helpname;
     /// <summary>
     /// The last WHERE fragment built by QueryJm; it is kept after the query runs.
     /// </summary>
     string connJm;//查询条件
        #endregion
        #region 控件
     private TorbeTro.MyControl.MyPanel panel1;
     private BraraRen.MyContral.MyDataGridView dataGridViewSelectJm;
     private TorbeTro.MyControl.MyPanel panel2;
     private Label label1;
     private TextBox textBoxXm;
     private TorbeTro.MyControl.MyComboBox comboBoxLb;
     private Button buttonOk;
     private Button buttonCancel;
     private DataGridViewTextBoxColumn Column1;
     private DataGridViewTextBoxColumn Column2;
     private DataGridViewTextBoxColumn Column3;
     private DataGridViewTextBoxColumn Column4;
     private DataGridViewTextBoxColumn Column5;
     private DataGridViewTextBoxColumn Column6;
     private DataGridViewTextBoxColumn Column7;
     private valvalio.MyContral.MyNumericUpDown numericUpDown1;
     private valvalio.MyContral.MyNumericUpDown numericUpDown2;
     private Label label2;
     private Label label3;
     private Panel panel3;
     private Panel panel4;
     private Panel panel5;
     private CheckBox checkBoxStatus;
     private Button buttonJmLb;
     private CheckBox checkBoxTp;
     private IContainer components = null;
        #endregion
        #region 初始
        public FormSelectJm(string helpName)
        {
            helpname = helpName;
            InitializeComponent();
        }
        #endregion
        #region 公共属性
        /// <summary>
        /// Null until the user confirms a row. The setter lets a caller preset the value, but
        /// buttonOk_Click overwrites it.
        /// </summary>
        public DataRow SelectedRow
        {
            set { this.drSqjtgrb = value; }
            get { return this.drSqjtgrb; }
        }
        #endregion
      #region 结束
      #region 退出控件事件
      private void FormSelectJm_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the name box as soon as the dialog appears, so the user can type
            // straight away.
            textBoxXm.Select();            
        }
        
        #endregion
        #endregion
        #region 双击数据集群

     void  dataGridViewSelectJm_DoubleClick(object sender,EventArgs e)
        {
            // buttonOk_Click ignores its arguments, so passing null is harmless.
            buttonOk_Click(null,null);
        }
        #endregion

        /// <summary>The archives (sq_jtgrb) whose name holds the typed text.</summary>
        void QueryJm(object sender, EventArgs e)
        {
            // Single quotes are doubled before the text goes into the SQL string. Example: "
            // O'Neil " is trimmed to O'Neil, giving sq_xm like '%O''Neil%'. Empty text gives like
            // '%%', which matches every non-null name. A typed % or _ still acts as a LIKE
            // wildcard.
            connJm = "sq_xm like '%" + textBoxXm.Text.Trim().Replace("'", "''") + "%'";
            // A new RecordManager is created for each query.
            dtblJm = new ZendaDex.Logic.RecordManager().GetTable(connJm);
            // Rebinding the source resets Current to the first row of the new result, or to null
            // when it is empty.
            dtSource.DataSource = dtblJm;
            dataGridViewSelectJm.DataSource = dtSource;
        }

        /// <summary>确定: the current row of the list is the choice.</summary>
        void buttonOk_Click(object sender, EventArgs e)
        {
            // Current is null before any query or when the result is empty. Otherwise it is a
            // DataRowView, because the source is bound to a DataTable.
            drSqjtgrb = dtSource.Current == null ? null : ((DataRowView)dtSource.Current).Row;
            // With no row, DialogResult is left unchanged and the dialog stays open. With a row,
            // setting OK closes a modal dialog.
            if (drSqjtgrb != null) DialogResult = DialogResult.OK;
        }

        #region 多选框点击变换

     /// <summary>
     /// Only Checked and Unchecked change anything; Indeterminate falls through to default and
     /// leaves the box as it is. Setting CheckState to the value it already has raises no further
     /// change event, so this does not loop.
     /// </summary>
     void ChangeMultiCheckClick(System.Windows.Forms.CheckBox checkBox, System.Windows.Forms.CheckState checkState)
        {
            switch (checkState)
            {
                case CheckState.Unchecked:
                    checkBox.Image = Properties.Resources.off;
                    checkBox.Text = "未选择";
                    checkBox.CheckState = CheckState.Unchecked;
                    break;
                case CheckState.Checked:
                    checkBox.Image = Properties.Resources.on;
                    checkBox.Text = "已选择";
                    checkBox.CheckState = CheckState.Checked;
                    break;
                default:
                    break;
            }
        }
        #endregion

        private void checkBoxStatus_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast to CheckBox, so this handler must be wired only to check boxes.
            ChangeMultiCheckClick((System.Windows.Forms.CheckBox)sender, ((System.Windows.Forms.CheckBox)sender).CheckState);
        }

        private void checkBoxTp_CheckedChanged(object sender, EventArgs e)
        {
            // Same logic as checkBoxStatus; only the box passed in changes.
            ChangeMultiCheckClick((System.Windows.Forms.CheckBox)sender, ((System.Windows.Forms.CheckBox)sender).CheckState);
        }

    }//类结束
}//空间结束
