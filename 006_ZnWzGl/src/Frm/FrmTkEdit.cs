/*
 * Edit dialog for one return record (退库). ShowDoc builds a WzDoc from the caller's row and the
 * line table WZ_TKMX, together with the header panel, date picker, entry box, myComboBox4, the
 * flex grid and bsMx. Every action goes through AddDetail, which forwards the code to Action with
 * myTextNumBox1 and the labels label23 and label15. A true result from any code closes the dialog
 * with OK; otherwise focus returns to the entry box for code 1 only.
 */
using System;
using System.Data;
using Configuration.Models;
using valvalio.MyClass;
using System.Windows.Forms;
using TorbeTro.MyControl;
using BindingSource = System.Windows.Forms.BindingSource;

namespace ZnWzGl.Frm {

    /// <summary>
    /// 退库编辑窗体
    /// </summary>
    public partial class FrmTkEdit : Form {
        private const string _strTableMx = "WZ_TKMX";
        private readonly BindingSource _bsZb = new BindingSource();
        private readonly MyCommon _mycommon = new MyCommon();
        private System.Data.DataTable _dt;
        private DataTable _dtUsers;
        private readonly DataRow _drTui;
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
        private Label label17;
        private MyTextNumBox myTextNumBox1;
        private MyPanel myPanel3;
        private Label label18;
        private Label label19;
        private MyTextBox myTextBox2;
        private MyPanel myPanel4;
        private MyDateTimePicker myDateTimePicker1;
        private Label label20;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton toolStripButton6;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private MyPanel myPanel5;
        private MyButtonPelmenia myButtonPelmenia1;
        private TextBox textBox1;
        private Label label31;
        private Label label32;
        private Label label33;
        private System.ComponentModel.IContainer components = null;
        /// <summary>The return being edited (header, picked material, lines) and the binding of its lines.</summary>
        private ZnWzGl.WzDoc wzDoc;
        /// <summary>
        /// This line binding is handed to WzDoc; _bsZb is a separate source that this form does not
        /// pass to it.
        /// </summary>
        private readonly BindingSource bsMx = new BindingSource();

        /// <summary>
        /// 构造函数(启用)
        /// </summary>
        /// <param name="row">传入的退库单记录行类型</param>
        public FrmTkEdit(DataRow row) {
            // The caller's DataRow object itself is kept and handed to WzDoc.
            _drTui = row;
            InitializeComponent();
        }

        private void FrmTkEdit_Shown(object sender, EventArgs e) {
            textBox1.Focus();
        }

        private void Btn_Add_Click(object sender, EventArgs e) {
            // Code 1 adds a line, but the same click ends the dialog if Action returns true for
            // it.
            AddDetail(1);
        }

        /// <summary>The header and lines of the return; departments (dictionary 152) and operators to choose from.</summary>
        private void ShowDoc() {
            _mycommon.DictCommbox(152, myComboBox2);
            ZnWzGl.WzClass.Items(myComboBox1, "select distinct ck from WZ_XX");
            // Read fresh from sy_user on every ShowDoc call.
            ZnWzGl.WzClass.Items(myComboBox3, "select yhxm from sy_user");
            // myComboBox4 goes in the sixth position, where the other editors pass a data grid.
            wzDoc = new ZnWzGl.WzDoc(_drTui, _strTableMx, myPanel1, myDateTimePicker1, textBox1, myComboBox4, myC1FlexGrid1, bsMx);
            // The line table is kept in _dt; this form has no separate detail field.
            _dt = wzDoc.Mx;
            // If Action(0) returned true, this would already close the dialog with OK; on false,
            // focus is left alone because the code is not 1.
            AddDetail(0);
        }

        /// <summary>1 adds the entered line at the material's price, 2 deletes the current line, 3 saves (its stock comes back).</summary>
        private void AddDetail(int i) {
            // The result is tested whatever i is, so a true from any code ends the dialog with OK.
            if (wzDoc.Action(i, myTextNumBox1, label23, label15)) DialogResult = DialogResult.OK;
            else if (i == 1) textBox1.Focus();
        }
    }
}
