using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using TorbeTro.ZnData;
using BraraRen.MyContral;
using IxleRen.MyClass;
using valvalio.MyClass;

namespace ZnJfgl.Frm
{
    /// <summary>
    /// 中西药品设置浏览窗口
    /// </summary>
    public partial class Frm02中西药品设置浏览 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Separate from dataTable; holds lookup rows used for filtering or display, not the rows
        /// shown in the grid.
        /// </summary>
        private DataTable lookupTable;
        private BraraRen.MyContral.TTextBoxEx searchTextBox;
        private Label label1;
        private BraraRen.MyContral.MyPanel topPanel;
        private Label label2;
        private PictureBox pictureBox;
        private valvalio.MyContral.MyButtonPelmenia searchButton;
        private ToolStrip toolStrip;
        private ToolStripButton btnNew;
        private ToolStripButton btnDelete;
        private ToolStripButton btnEdit;
        private ToolStripButton btnFind;
        private ToolStripButton btnPrint;
        private ToolStripButton toolStripButton1;
        private ToolStripButton btnDirectPrint;
        private ToolStripDropDownButton dropDownButton;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private TorbeTro.MyControl.MyC1FlexGrid grid;
        private Panel panel;
        private ToolStripButton btnFindBar;
        private ToolStripButton btnClose;
        private ToolStripButton btnRefresh;
        private Label label3;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label4;
        private TorbeTro.MyControl.MyComboBox cboType;
        private ToolStripSeparator separator2;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private DataTable dataTable = new DataTable();
        private readonly BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Starts empty, so the first load runs with no search text.
        /// </summary>
        private string queryText = "";
        /// <summary>
        /// Drug information table this browser reads from; the edit forms work on rows of the table
        /// passed to them.
        /// </summary>
        private string tableName = "yp_ypxxb";//药品信息表名
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Opened as a dockable panel rather than a modal dialog, so it can stay open beside other
        /// windows.
        /// </summary>
        public Frm02中西药品设置浏览()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("1002");
        }

        /// <summary>
        /// Refresh simply reloads everything, so any search text the load applies is applied again.
        /// </summary>
        private void ReloadData_Handler(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
