/*
 * Edit dialog for one tooling issue-out record (工装出库). ShowDoc fills its lists from dictionary
 * 152, the distinct ck values of WZ_XX and the yhxm column of sy_user. It then hands the caller's
 * row, the line table WZ_CKMX, the header panel, date picker, entry box, both grids and _bsMx to a
 * WzDoc. After that, each button goes through WzDoc.Action with the same three numeric boxes: code
 * 1 adds, code 3 saves. ShowDoc must run before any add or save, because wzDoc stays null until it
 * does.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using Configuration.Models;
using TorbeTro.MyControl;
using BindingSource = System.Windows.Forms.BindingSource;

namespace ZnWzGl.Frm {
    /// <summary>
    /// 工装出库记录编辑窗体
    /// </summary>
    public partial class FrmGzCkEdit : Form {
        /// <summary>
        /// Line table name given to WzDoc in ShowDoc; the header row comes from the caller instead.
        /// </summary>
        private const string _strTableMx = "WZ_CKMX";
        private DataTable _dt;
        private DataTable _dtUsers;
        private DataTable _dtMx;
        private readonly DataRow _drNow;//当前工装发放记录
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private MyComboBox myComboBox1;
        private MyComboBox myComboBox2;
        private Label label6;
        private MyTextBox myTextBox1;
        private Label label7;
        private MyComboBox myComboBox3;
        private MyComboBox myComboBox4;
        private Label label8;
        private Label label9;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private MyTextNumBox myTextNumBox1;
        private Label label17;
        private Label label18;
        private MyTextNumBox myTextNumBox2;
        private MyTextNumBox myTextNumBox3;
        private MyPanel myPanel3;
        private MyPanel myPanel4;
        private Label label19;
        private Label label20;
        private MyTextBox myTextBox2;
        private TextBox textBox1;
        private MyPanel myPanel5;
        private MyDataGridView myDataGridView1;
        private MyPanel myPanel6;
        private Label label21;
        private MyButtonPelmenia myButtonPelmenia1;
        private MyButtonPelmenia myButtonPelmenia2;
        private MyPanel myPanel7;
        private MyDateTimePicker myDateTimePicker1;
        private MyTextNumBox myTextNumBox4;
        private Label label22;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton toolStripButton6;
        private Label label30;
        private Label label31;
        private readonly ConfigLoader _configLoader = new ConfigLoader();
        private readonly MyCommon _mycommon = new MyCommon();
        private readonly BindingSource _bs = new BindingSource();
        private readonly BindingSource _bsMx = new BindingSource();
        private IContainer components = null;
        /// <summary>The issue being edited: header, picked material and lines.</summary>
        private ZnWzGl.WzDoc wzDoc;

        /// <param name="row">工装发放记录</param>
        public FrmGzCkEdit(DataRow row) {
            // The caller's DataRow object itself is kept and later handed to WzDoc, so both refer
            // to the same row instance.
            _drNow = row;
            InitializeComponent();
        }

        private void Btn_AddMx_Click(object sender, EventArgs e) {
            // Going through AddDetail means focus returns to the entry box afterwards, ready for
            // the next line.
            AddDetail(1);
        }

        private void Btn_Add_Click(object sender, EventArgs e) {
            // Despite the handler's name, this saves the whole record through SaveData rather than
            // adding a line.
            SaveData();
        }

        private void FrmGzCkEdit_Shown(object sender, EventArgs e) {
            // Shown fires once, on first display, so the cursor starts in the entry box that
            // AddDetail also returns to.
            textBox1.Focus();
        }

        /// <summary>The header and lines of the issue; departments (dictionary 152) and operators to choose from.</summary>
        private void ShowDoc() {
            _mycommon.DictCommbox(152, myComboBox2);
            ZnWzGl.WzClass.Items(myComboBox1, "select distinct ck from WZ_XX");
            ZnWzGl.WzClass.Items(myComboBox3, "select yhxm from sy_user");
            // AddRange appends, so these two fixed kinds go on top of whatever the combo already
            // holds; they are not read from the database like the other lists.
            myComboBox4.Items.AddRange(new object[] { "物资", "工装" });
            // WzDoc takes its arguments in this order: row, line table, header panel, date picker,
            // entry box, data grid, flex grid, line binding. FrmKctzEdit passes null for the
            // picker, and FrmTkEdit passes a combo box where the data grid goes here.
            wzDoc = new ZnWzGl.WzDoc(_drNow, _strTableMx, myPanel1, myDateTimePicker1, textBox1, myDataGridView1, myC1FlexGrid1, _bsMx);
            // Mx is read once here, so this field keeps that table object even if Mx is later
            // reassigned.
            _dtMx = wzDoc.Mx;
            // Code 0 is not 1, so focus is left alone here; the Shown handler sets it instead.
            AddDetail(0);
        }

        /// <summary>1 adds the entered line, 2 deletes the current line (0 shows the total again).</summary>
        private void AddDetail(int i) {
            // The three numeric boxes go in whatever the code is. The boolean Action returns is
            // ignored here; only SaveData acts on it.
            wzDoc.Action(i, myTextNumBox1, myTextNumBox2, myTextNumBox4);
            // Focus returns even when Action reports false, so the entry can be corrected in
            // place.
            if (i == 1) textBox1.Focus();
        }

        /// <summary>Saves the issue: its stock goes out.</summary>
        private void SaveData() {
            // Only a true result sets DialogResult, which closes the modal dialog with OK; on
            // false the form stays open.
            if (wzDoc.Action(3, myTextNumBox1, myTextNumBox2, myTextNumBox4)) DialogResult = DialogResult.OK;
        }
    }
}
