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
        /// Null when adding a new entry. Otherwise it is the row being edited.
        /// </summary>
        private DataRow _vrow;

        /// <summary>
        /// Table name supplied by the caller. The dialog works against this table rather than a
        /// fixed one.
        /// </summary>
        private readonly string _runTable;

        /// <summary>
        /// Symbols offered by the symbol button. The caller owns the array, and this dialog keeps
        /// only a reference to it.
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

        /// <summary>
        /// All three arguments are stored before InitializeComponent so that handlers raised while
        /// the controls are being built can see them.
        /// </summary>
        public Frm护理记录单编辑(DataRow vrow, string strTable, string[] symbolArray)
        {
            this._vrow = vrow;
            this._runTable = strTable;
            this._symbolArray = symbolArray;
            this.InitializeComponent();
        }

        private void Frm护理记录单编辑_Shown(object sender, EventArgs e)
        {
            // Focus starts on the type combo because the type is chosen before any other field is
            // filled in.
            this.cboxDbLx.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing, so the row keeps its earlier values.
            this.Close();
        }
    }
}
