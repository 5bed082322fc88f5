/*
 * Edits one test item row and manages the reference values that belong to it. The constructor
 * fills the controls from the row, then loads the JL_JGGL rows whose xmid equals the item's id
 * into _dtRef and shows them through a BindingSource in the grid. The reference buttons open
 * Frm检验项目参考值Editt over _dtRef through MyClass.EditRun, passing either a new row already tied to
 * the item or the current existing one. Saving writes the category id into lbid, hands the row and
 * the table to MyClass.EditSave, and closes the form.
 */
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
        private DataRow _objRow;
        private readonly string _strRE;
        private DataTable _objTbJLXMJY;
        /// <summary>
        /// The parent category row; its id is copied into the item's lbid when saving.
        /// </summary>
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
        private readonly BindingSource _objBSourceJl_jgglA01 = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public Frm检验项目内容Edit(DataTable myTbView, DataRow myRow, string my检验项目RE,DataRow myRowJL_FLGLA01)
        {
            _objRowJL_FLGLA01 = myRowJL_FLGLA01;
            _objTbView = myTbView;
            _objRow = myRow;
            _strRE = my检验项目RE;

            InitializeComponent();
            EvlaRix.Class.MyClass.RowToControl(this, _objRow);
            // The query uses the item's id as a SQL parameter and runs after RowToControl, once
            // the controls exist.
            _dtRef = EvlaRix.Class.MyClass.GetTable("JL_JGGL", "xmid=@id", new System.Data.SqlClient.SqlParameter("@id", _objRow["id"]));
            _objBSourceJl_jgglA01.DataSource = _dtRef;
            myC1FlexGrid1.DataSource = _objBSourceJl_jgglA01;
        }

        /// <summary>
        /// Although declared below the constructor, this is an ordinary field, and the constructor
        /// assigns it before any handler can read it.
        /// </summary>
        private DataTable _dtRef;

        /// <summary>Reference values of a saved item (JL_JGGL, by item id).</summary>
        private void RefNew_Click(object sender, EventArgs e)
        {
            // A Detached row has never been added to a table, which is how an unsaved new item
            // arrives here. No reference can be tied to it, and because saving closes the form,
            // references are added after the item is saved and opened again.
            if (_objRow.RowState == DataRowState.Detached) return;
            DataRow dr = _dtRef.NewRow();
            // xmid links the reference row to this item, matching the xmid=@id condition used to
            // load _dtRef.
            dr["xmid"] = _objRow["id"];
            EvlaRix.Class.MyClass.EditRun(new Frm检验项目参考值Editt(_dtRef, dr, "新增"), _dtRef);
        }

        private void RefEdit_Click(object sender, EventArgs e)
        {
            // An existing reference row is passed itself, so the edit form changes it in place in
            // _dtRef.
            if (_objBSourceJl_jgglA01.Current is DataRowView drv) EvlaRix.Class.MyClass.EditRun(new Frm检验项目参考值Editt(_dtRef, drv.Row, "修改"), _dtRef);
        }

        private void M保存ToolbarSave(object sender, EventArgs e)
        {
            // Stamped before EditSave, so new items are saved under their category.
            _objRow["lbid"] = _objRowJL_FLGLA01["id"];
            EvlaRix.Class.MyClass.EditSave(this, _objRow, _objTbView);
            Close();
        }
    }
}
