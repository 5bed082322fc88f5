/*
 * Edits one item category row in a dialog. The constructor stores the table, the row, the table's
 * name and the mode, and fills the controls from the row. Save hands the form, the row and the
 * table to MyClass.EditSave, then closes. Unlike the item and advice forms, it sets no parent id,
 * because a category has no parent row here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace EvlaRix.Frm
{
    public partial class Frm检验项目类别Edit : Form
    {
        private readonly DataTable _objTbView;
        private readonly DataRow _objRow;
        private readonly string _strRE;
        private DataTable _objTb类别;
        private readonly string _strTbName;

        private Label label1;
        private MyTextBox myTextBox1;
        private Label label2;
        private MyTextBox myTextBox2;
        private MyNumericUpDown myNumericUpDown1;
        private Label label3;
        private Label label4;
        private MyTextBox myTextBox3;
        private Label label5;
        private MyTextBox myTextBox4;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Label label6;
        private MyTextBox myTextBox5;
        private System.ComponentModel.IContainer components = null;

        public Frm检验项目类别Edit(DataTable myTbView, DataRow myRow, string my检验类别RE)
        {
            _objTbView = myTbView;
            _objRow = myRow;
            // The table's name is read here, so a null table throws in the constructor, before any
            // control is created.
            _strTbName = _objTbView.TableName;
            _strRE = my检验类别RE;
            InitializeComponent();
            // RowToControl runs only after InitializeComponent, once the controls it fills exist.
            EvlaRix.Class.MyClass.RowToControl(this, _objRow);
        }

        private void M保存ToolbarSave(object sender, EventArgs e)
        {
            EvlaRix.Class.MyClass.EditSave(this, _objRow, _objTbView);
            Close();
        }
    }
}
