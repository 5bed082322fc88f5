/*
 * A dockable browsing window over the WZ_RKZB receipt header table. It shows a date-range picker,
 * a grid and a flex grid with toolbars, and two binding sources, and wzBrowse carries the header
 * and line browsing along with the editor calls. Only the constructor and the close handler have
 * bodies here. All controls are built by InitializeComponent in the constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace ZnWzGl.Frm
{
    public partial class FrmRkBrow : DockContent
    {
        /// <summary>
        /// The receipt header table name, fixed at compile time.
        /// </summary>
        private const string _strTableName = "WZ_RKZB";
        private DataTable dataTable1;
        private TorbeTro.MyControl.MyPanel panel1;
        private TextBox textBox1;
        private Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private SplitContainer splitContainer1;
        private Label label2;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyPanel panel3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private valvalio.MyContral.Mydatetime01 datetime1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private ToolStripButton toolStripButton6;
        private ToolStripDropDownButton dropDownButton1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem2;
        /// <summary>
        /// Readonly instances that live as long as the form.
        /// </summary>
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        /// <summary>
        /// Both binding sources are created once, so grids bound to them keep their binding while
        /// only the DataSource changes.
        /// </summary>
        private readonly BindingSource bindingSource2 = new BindingSource();
        /// <summary>
        /// Null unless designer code creates a container for components that must be disposed with
        /// the form.
        /// </summary>
        private IContainer components = null;
        /// <summary>Headers of the date range, lines of the current one, add/edit/delete through the editors.</summary>
        private ZnWzGl.WzBrowse wzBrowse;

        public FrmRkBrow()
        {
            // Creates and lays out every control field; nothing may use a control before this
            // call.
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closes the docked window; the form's closing events can still cancel it.
            base.Close();
        }
	}
}
