using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro;
using TorbeTro.SelteVia;
using ZendaDex.Logic;
using ZendaDex.Frmfunction;

#pragma warning disable 1591

namespace ZendaDex.FnbjForms
{
    public partial class FnjbxxBrowseForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();

        private readonly ZendaDex.Logic.InfoService _infoService = new ZendaDex.Logic.InfoService();

        /// <summary>
        /// Starts as an empty table, so binding works before any query has run.
        /// </summary>
        private System.Data.DataTable _dataTable = new System.Data.DataTable();

        private readonly System.Windows.Forms.BindingSource _bindingSource = new System.Windows.Forms.BindingSource();

        private System.ComponentModel.IContainer components = null;

        private TorbeTro.MyControl.MyPanel panel1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyPanel panel4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label2;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyPanel panel5;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Takes no arguments, so it can be opened straight from the dock host.
        /// </summary>
        public FnjbxxBrowseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A double-click on a cell opens that record; the sender and event args go along
        /// unchanged.
        /// </summary>
        private void OnGridCellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            OpenRecord(sender, e);
        }

        private void OnCloseClick(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
