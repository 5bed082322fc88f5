/*
 * Dockable browse window for return (退库) records; as a DockContent it is hosted by a WeifenLuo
 * dock panel. It names WZ_TKZB as its header table and keeps separate binding sources for headers
 * (_bs) and lines (_bsMx) beside a WzBrowse. The code here only builds the controls and closes the
 * window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using BindingSource = System.Windows.Forms.BindingSource;

namespace ZnWzGl.Frm {
    /// <summary>
    /// 退库浏览窗体
    /// </summary>
    public partial class FrmTkBrow : DockContent {
        /// <summary>
        /// Header table name; the return editor FrmTkEdit works with the line table WZ_TKMX.
        /// </summary>
        private const string _strTableName = "WZ_TKZB";
        private DataTable _dt;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TextBox textBox1;
        private Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private SplitContainer splitContainer1;
        private Label label2;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private valvalio.MyContral.Mydatetime01 mydatetime1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton toolStripButton6;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private readonly MyCommon _mycommon = new MyCommon();
        private readonly BindingSource _bs = new BindingSource();
        private readonly BindingSource _bsMx = new BindingSource();
        private IContainer components = null;
        /// <summary>Headers of the date range, lines of the current one, add/edit/delete through the editor.</summary>
        private ZnWzGl.WzBrowse wzBrowse;

        public FrmTkBrow() {
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e) {
            // Close on a DockContent takes the window out of its dock panel, and with default
            // settings disposes it.
            Close();
        }
    }
}
