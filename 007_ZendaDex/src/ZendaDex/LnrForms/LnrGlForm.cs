/*
 * Finds residents whose birth date (sq_csrq) puts them in the age range from numericUpDown1 to
 * numericUpDown2, optionally narrowed by name and sex, and lists them with a count. LoadData
 * builds one filter string, keeps it in _filter and passes it to RecordManager. A double-click or
 * the open action shows the resident's records in a modal FrmGrdaxxBrow. ClearQuery only empties
 * the name and sex boxes and does not query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using valvalio.MyContral;
using TorbeTro;
using TorbeTro.SelteVia;
using ZendaDex.Logic;

#pragma warning disable 1591

namespace ZendaDex.LnrForms
{
    public partial class LnrGlForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private System.Data.DataTable _dataTable;
        /// <summary>
        /// The last filter built by LoadData, kept after the query.
        /// </summary>
        private string _filter;
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly System.Windows.Forms.BindingSource _bindingSource = new System.Windows.Forms.BindingSource();
        private readonly ZendaDex.Logic.RecordManager _recordManager = new ZendaDex.Logic.RecordManager();

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel panel1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private TorbeTro.MyControl.MyPanel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyPanel panel3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyPanel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private System.Windows.Forms.Button button2;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripButton toolStripButton4;

        #region Windows 窗体设计器生成的代码

        public LnrGlForm()
        {
            InitializeComponent();
        }

        private void OnQueryClick(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void OnGridCellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            OpenRecord(sender, e);
        }

        private void OnCloseClick(object sender, System.EventArgs e)
        {
            this.Close();
        }


        /// <summary>全部 / 清除 empty the name and the sex before the query.</summary>
        private void ClearQuery(object sender, System.EventArgs e)
        {
            textBox1.Text = "";
            // Setting SelectedIndex to -1 removes the selected sex.
            comboBox1.SelectedIndex = -1;
        }

        /// <summary>The residents of the age range (from 出生日期), by name and sex when given.</summary>
        private void LoadData()
        {
            // Ages are counted from today's date without a time part.
            System.DateTime d = System.DateTime.Today;
            // Both bounds compare yyyy-MM-dd text, which sorts in date order. With 60 and 65, the
            // birth date must fall on or before the day 60 years ago and after the day 66 years
            // ago, which gives ages 60 to 65 inclusive. The int cast drops any fraction. Quotes in
            // the name are doubled, and the sex is added as the combo's text.
            _filter = "sq_csrq<='" + d.AddYears(-(int)numericUpDown1.Value).ToString("yyyy-MM-dd") + "' and sq_csrq>'" + d.AddYears(-(int)numericUpDown2.Value - 1).ToString("yyyy-MM-dd") + "'"
                + (textBox1.Text.Trim() == "" ? "" : " and sq_xm like '%" + textBox1.Text.Trim().Replace("'", "''") + "%'")
                + (comboBox1.Text == "" ? "" : " and sq_sb='" + comboBox1.Text + "'");
            // RecordManager receives the whole filter unchanged.
            _dataTable = _recordManager.GetTable(_filter);
            _bindingSource.DataSource = _dataTable;
            dataGridView1.DataSource = _bindingSource;
            // For example, 8 matches show 共 8 人.
            statusLabel1.Text = "共 " + _dataTable.Rows.Count + " 人";
        }

        /// <summary>Opens the person's records.</summary>
        private void OpenRecord(object sender, System.EventArgs e)
        {
            // Needs a selected row. The resident's row and the table go to FrmGrdaxxBrow in 修改
            // mode, and the list is not reloaded afterwards.
            if (_bindingSource.Current != null) new ZendaDex.Frm.FrmGrdaxxBrow(_dataTable, ((System.Data.DataRowView)_bindingSource.Current).Row, "修改", "").ShowDialog();
        }
        #endregion
    }
}
