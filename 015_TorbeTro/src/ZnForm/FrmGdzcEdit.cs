/*
 * Editor for one QT_GDZC record, opened by FrmGdzcBrow in NEW or UPD mode. ProcessRecord does both
 * jobs. With 0 it refills myPanel1's controls from the row, on load and on refresh. With 1 it
 * fills blank code boxes derived from the name, copies the controls into the row, saves it and
 * closes. Refresh therefore discards unsaved entries by redisplaying the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm
{
    public partial class FrmGdzcEdit : DockContent

    {
        #region 变量

        private const string _strMain = "QT_GDZC";
        private const string _strLb = "QT_GDZCLB";
        private readonly DataTable _dt;
        private DataRow _dr;
        private readonly string _iUpd;
        private DataTable _dtTemp;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private MyPanel myPanel1;
        private MyTextBox myTextBox1;
        private Label label1;
        private MyTextBox myTextBox2;
        private Label label2;
        private MyTextBox myTextBox3;
        private Label label3;
        private MyTextBox myTextBox4;
        private MyTextBox myTextBox5;
        private Label label4;
        private Label label5;
        private Label label6;
        private ToolStripButton toolStripButton3;
        private Label label7;
        private MyTextBox myTextBox6;
        private Label label8;
        private MyTextBox myTextBox7;
        private Label label9;
        private Label label10;
        private MyTextBox myTextBox8;
        private Label label11;
        private MyTreeViewSel myTreeViewSel1;
        private MyTextNumBox myTextNumBox1;
        private MyDateTimePicker myDateTimePicker1;
        private MyComboBox myComboBox1;
        private Label label12;
        private MyTextBox myTextBox9;
        private Label label13;
        private MyTextNumBox myTextNumBox2;
        private Label label14;
        private MyTextNumBox myTextNumBox3;
        private Label label15;
        private Label label16;
        private MyTextBox myTextBox10;
        private Label label17;
        private MyTextNumBox myTextNumBox4;
        private System.ComponentModel.IContainer components = null;

        #endregion 变量

        #region 初始化操作

        public FrmGdzcEdit(DataRow dr, string sType)
        {
            _dt = dr.Table;
            _dr = dr;
            _iUpd = sType;
            InitializeComponent();
        }

        private void FrmGdzcEdit_Load(object sender, EventArgs e)
        {
            // Focus starts on myTextBox4, the box whose text ProcessRecord turns into codes.
            myTextBox4.Focus();
            ProcessRecord(0);
        }

        /// <summary>0: shows the row's values again; 1: takes the entries (codes from the name) and saves the row.</summary>
        private void ProcessRecord(int iLx)
        {
            if (iLx == 0) { ZnControl.MyShowText(myPanel1, _dr); return; }
            // StrToWbPy turns myTextBox4's text into two codes, elements 0 and 1. _dtTemp is
            // passed by ref, so the helper may replace it, and the form keeps what comes back for
            // the next call.
            string[] pw = ZnGeneral.StrToWbPy(ref _dtTemp, myTextBox4.Text);
            // Codes are filled only when blank, so typed codes win: an empty myTextBox2 gets
            // pw[0], and a filled one keeps its text.
            if (myTextBox2.Text.Length == 0) myTextBox2.Text = pw[0];
            if (myTextBox3.Text.Length == 0) myTextBox3.Text = pw[1];
            // The derived codes must be in the text boxes before MyUpdText copies the panel into
            // the row.
            ZnControl.MyUpdText(myPanel1, _dr);
            // The row is saved in the mode given at construction, and the form closes after the
            // save.
            ZnControl.MySaveRow(_dr, _iUpd);
            Close();
        }

        //刷新记录
        private void ButRefresh_Click(object sender, EventArgs e)
        {
            ProcessRecord(0);
        }

        //更新记录
        private void ButOk_Click(object sender, EventArgs e)
        {
            ProcessRecord(1);
        }

        //退出
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion 初始化操作
    }
}
