/*
 * Modal editor for one nursing record, given the row, the name of its table and a list of symbols.
 * On load the row's values go into the boxes. A detached row counts as new and gets the current
 * time, type 一般 and the operator as nurse. OK writes the boxes back into the same row and saves it
 * through MyBlClass.Save, inserting when the row is still detached. Blank number boxes are stored
 * as DBNull. The eight number fields and the eight number boxes are paired by position through
 * _numFields and NumBoxes.
 */
using BraraRen.MyContral;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorbeTro.MyControl;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using TorbeTro;

namespace DaldeLin.B护理记录
{
    public partial class Frm护理记录单编辑 : Form
    {
        /// <summary>
        /// A new (detached) row of the patient when adding an entry. Otherwise it is the row being edited.
        /// </summary>
        private DataRow _vrow;

        /// <summary>
        /// Name given to the row's table just before saving.
        /// </summary>
        private readonly string _runTable;

        /// <summary>
        /// Symbols for the menu of the symbol button; may be null, and empty entries are skipped.
        /// </summary>
        private readonly string[] _symbolArray;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Button btnOk;

        private Button btnCancel;

        private Label label1;

        private Label label2;

        private Label label3;

        private Label label4;

        private Label label5;

        private TorbeTro.MyControl.MyComboBox myComboBox1;

        private Label label6;

        private TorbeTro.MyControl.MyButtonPelmenia btnSymbol;

        private TorbeTro.MyControl.MyComboBox myComboBox2;

        private Label label7;

        private TorbeTro.MyControl.MyComboBox myComboBox3;

        private Label label8;

        private TorbeTro.MyControl.MyTextNumBox txtNum1;

        private TorbeTro.MyControl.MyTextNumBox txtNum2;

        private TorbeTro.MyControl.MyTextNumBox txtNum3;

        private TorbeTro.MyControl.MyTextNumBox txtNum4;

        private TorbeTro.MyControl.MyTextNumBox txtNum5;

        private TorbeTro.MyControl.MyComboBox myComboBox4;

        private Label label9;

        private TorbeTro.MyControl.MyComboBox myComboBox5;

        private Label label10;

        private Label label11;

        private Label label12;

        private Label label13;

        private Label label14;

        private Label label15;

        private TorbeTro.MyControl.MyComboBox cboxDbLx;

        private Label label16;

        private Label label17;

        private TorbeTro.MyControl.MyDateTimePicker dtpJlsj;

        private TorbeTro.MyControl.MyTextBox myTextBox1;

        private TorbeTro.MyControl.MyPanel myPanel2;

        private Label label18;

        private TorbeTro.MyControl.MyTextBox myTextBox2;

        private Label label19;

        private TorbeTro.MyControl.MyTextBox myTextBox3;

        private TorbeTro.MyControl.MyTextNumBox txtNum6;

        private TorbeTro.MyControl.MyTextNumBox txtNum7;

        private Label label20;

        private TorbeTro.MyControl.MyTextBox myTextBox4;

        private Label label21;

        private TorbeTro.MyControl.MyTextBox myTextBox5;

        private Label label22;

        private TorbeTro.MyControl.MyTextBox myTextBox6;

        private TorbeTro.MyControl.MyComboBox myComboBox6;

        private Label label23;

        private TorbeTro.MyControl.MyComboBox myComboBox7;

        private Label label24;

        private Label label25;

        private TorbeTro.MyControl.MyComboBox myComboBox8;

        private Label label26;

        private TorbeTro.MyControl.MyComboBox myComboBox9;

        private Label label27;

        private TorbeTro.MyControl.MyTextNumBox txtNum8;

        private readonly MyCommon _myCommon = new MyCommon();

        private System.ComponentModel.IContainer components = null;

        public Frm护理记录单编辑(DataRow vrow, string strTable, string[] symbolArray)
        {
            this._vrow = vrow;
            this._runTable = strTable;
            this._symbolArray = symbolArray;
            this.InitializeComponent();
        }

        private void Frm护理记录单编辑_Shown(object sender, EventArgs e)
        {
            // Shown comes after Load, so the type box gets focus once the values are in place.
            this.cboxDbLx.Focus();
        }

        /// <summary>The record's fields in the boxes (number fields, type, consciousness, text, nurse).</summary>
        private readonly string[] _numFields = { "tw", "mb", "hx", "ssy", "szy", "xybhd", "rl", "cl" };

        /// <summary>
        /// A new array on each access; entry i belongs to _numFields[i] (tw with txtNum1 up to cl
        /// with txtNum8), so a new field needs a box at the same position.
        /// </summary>
        private TorbeTro.MyControl.MyTextNumBox[] NumBoxes => new[] { this.txtNum1, this.txtNum2, this.txtNum3, this.txtNum4, this.txtNum5, this.txtNum6, this.txtNum7, this.txtNum8 };

        /// <summary>The record's values into the fields; a new one is written now by the operator.</summary>
        private void Frm护理记录单编辑_Load(object sender, EventArgs e)
        {
            // A row from NewRow that was never added to a table is Detached; rows read from the
            // table never are.
            bool isNew = this._vrow.RowState == DataRowState.Detached;
            this.dtpJlsj.Value = isNew ? DateTime.Now : ZnGeneral.GetValueDateTime(this._vrow["jlsj"]);
            this.cboxDbLx.Text = isNew ? "一般" : this._vrow["lx"].ToString();
            // For a new row the column is DBNull, and DBNull.ToString() gives "", so the box
            // starts empty.
            this.myComboBox1.Text = this._vrow["ys"].ToString();
            this.myTextBox1.Text = this._vrow["nr"].ToString();
            this.myTextBox2.Text = isNew ? ZnPublicClass.StrCzy : this._vrow["hs"].ToString();
            // Stored numbers appear in their plain text form (36.5 gives "36.5"), and DBNull gives
            // an empty box.
            for (int i = 0; i < this._numFields.Length; i++) this.NumBoxes[i].Text = this._vrow[this._numFields[i]].ToString();
        }

        /// <summary>The symbols handed in, offered in a menu; the chosen one goes into the text at the caret.</summary>
        private void btnSymbol_Click(object sender, EventArgs e)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (string s in this._symbolArray ?? new string[0])
                if (!string.IsNullOrEmpty(s)) menu.Items.Add(s, null, (o, a) => this.myTextBox1.SelectedText = ((ToolStripItem)o).Text);
            // Opens the menu just below the button: x 0, y equal to the button's height.
            menu.Show(this.btnSymbol, 0, this.btnSymbol.Height);
        }

        /// <summary>Writes the fields to the row and saves it in the caller's table (a new row is added); 病情观察 is needed.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only the observation text is required; all number boxes may stay blank.
            if (this.myTextBox1.Text.Trim().Length == 0)
            {
                ZnGeneral.JbMess("请输入病情观察及护理措施！");
                return;
            }
            this._vrow["jlsj"] = this.dtpJlsj.Value;
            this._vrow["lx"] = this.cboxDbLx.Text.Trim();
            this._vrow["ys"] = this.myComboBox1.Text.Trim();
            this._vrow["nr"] = this.myTextBox1.Text.Trim();
            this._vrow["hs"] = this.myTextBox2.Text.Trim();
            for (int i = 0; i < this._numFields.Length; i++)
                this._vrow[this._numFields[i]] = this.NumBoxes[i].Text.Trim().Length == 0 ? DBNull.Value : (object)ZnGeneral.GetValueDecimal(this.NumBoxes[i].Text);
            // The table is renamed to the name passed in before the row is saved.
            this._vrow.Table.TableName = this._runTable;
            // An edited row is no longer detached, so the second argument is true only for a new
            // record.
            DaldeLin.FrmBl.MyBlClass.Save(this._vrow, this._vrow.RowState == DataRowState.Detached);
            // Setting DialogResult ends the modal dialog; OK is what makes the list read again.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without a result ends ShowDialog with Cancel, so the list is not read again.
            this.Close();
        }
    }
}
