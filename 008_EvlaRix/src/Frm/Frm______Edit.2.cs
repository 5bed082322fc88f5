using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace EvlaRix.Frm
{
    public partial class Frm检验项目内容Edit : Form
    {
        private readonly DataTable _objTbView;
        /// <summary>
        /// Not readonly, unlike the view table, so the form can swap in a different row after
        /// construction.
        /// </summary>
        private DataRow _objRow;
        private readonly string _strRE;
        private DataTable _objTbJLXMJY;
        private readonly DataRow _objRowJL_FLGLA01;
        private DataTable _objTbJL_JLGLA02;

        private Panel panel1;
        private TextBox textBox1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox1;
        private TabPage tabPage2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private GroupBox groupBox2;
        private Label label1;
        private Label label2;
        private MyTextBox myTextBox1;
        private Label label3;
        private MyTextBox myTextBox2;
        private Label label4;
        private MyTextBox myTextBox3;
        private Label label5;
        private MyTextBox myTextBox4;
        private Label label6;
        private Label label7;
        private MyTextBox myTextBox5;
        private Label label8;
        private NumericUpDown numericUpDown1;
        private MyTextNumBox myTextNumBox1;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private Label label9;
        private MyComboBox myComboBox1;
        private Label label10;
        private MyTextBox myTextBox6;
        private NotifyIcon notifyIcon1;
        private MyComboBox myComboBox2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;

        private readonly MyCommon _objMyCommon = new MyCommon();
        /// <summary>
        /// Binding source for the grid on the second tab; it lives as long as the form, so
        /// rebinding reuses the same instance.
        /// </summary>
        private readonly BindingSource _objBSourceJl_jgglA01 = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Receives the parent category row alongside the item row, so an item is always edited in
        /// the context of one category row.
        /// </summary>
        public Frm检验项目内容Edit(DataTable myTbView, DataRow myRow, string my检验项目RE,DataRow myRowJL_FLGLA01)
        {
            // All arguments are stored before InitializeComponent; handlers raised while the
            // designer builds the tab pages and grid can rely on them.
            _objRowJL_FLGLA01 = myRowJL_FLGLA01;
            _objTbView = myTbView;
            _objRow = myRow;
            _strRE = my检验项目RE;

            InitializeComponent();
        }

        /// <summary>
        /// Closes without persisting anything in the shown code; callers must not assume the edited
        /// row was saved.
        /// </summary>
        private void M保存ToolbarSave(object sender, EventArgs e)
        {
            Close();
        }
    }
}
