/*
 * Edits one reference-value row in a dialog. The constructor fills the controls from the row once
 * InitializeComponent has created them. Save hands the form, the row and its table to
 * MyClass.EditSave, then closes. Callers pass either a new row whose xmid is already set or an
 * existing row of the same table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace EvlaRix.Frm
{
    public partial class Frm检验项目参考值Editt : Form
    {
        private readonly DataTable _objTbView;
        private readonly DataRow _objRow;
        private readonly string _strRE;

        private MyNumericUpDown myNumericUpDown1;
        private Label label1;
        private Label label2;
        private MyTextBox myTextBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private MyComboBox myComboBox1;
        private MyNumericUpDown myNumericUpDown2;
        private Label label3;
        private MyNumericUpDown myNumericUpDown3;
        private Label label4;
        private Label label5;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label6;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private MyNumericUpDown myNumericUpDown4;
        private MyNumericUpDown myNumericUpDown5;
        private Label label14;
        private System.ComponentModel.IContainer components = null;

        public Frm检验项目参考值Editt(DataTable myTbView, DataRow myRow, string myRE)
        {
            _objTbView = myTbView;
            // The row is never replaced, so for a new reference it is the one whose xmid the
            // caller already set.
            _objRow = myRow;
            _strRE = myRE;
            InitializeComponent();
            EvlaRix.Class.MyClass.RowToControl(this, _objRow);
        }

        private void M保存ToolbarSave(object sender, EventArgs e)
        {
            // The form closes as soon as EditSave returns.
            EvlaRix.Class.MyClass.EditSave(this, _objRow, _objTbView);
            Close();
        }

        /// <summary>
        /// The cast binds the call to Control.Focus even if MyNumericUpDown hides Focus with a
        /// member of its own.
        /// </summary>
        private void M惊叹号_Click(object sender, EventArgs e)
        {
            ((Control)myNumericUpDown1).Focus();
        }
    }
}
