#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;

#endregion

namespace IxleRen.Frm
{
    public partial class FrmYpinfoAutoPj : Form
    {
        private TorbeTro.MyControl.MyTextNumBox num1;
        private Label label1;
        private Label label2;
        private CheckBox chk1;
        private TorbeTro.MyControl.MyTextNumBox num2;
        private Label label3;
        private Label label4;
        private CheckBox chk2;
        private Label label5;
        private Label label6;
        private CheckBox chk3;
        private CheckBox chk4;
        private CheckBox chk5;
        private Label label7;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia btnOk;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private CheckBox chk6;
        /// <summary>
        /// The empty-string and new-table initializers are always overwritten by the constructor.
        /// If the caller passes null for dt, _table is null.
        /// </summary>
        private readonly string _code = "";
        private readonly DataTable _table = new DataTable();
        private IContainer components = null;

        /// <summary>
        /// Both arguments are stored before InitializeComponent, so handlers raised during control
        /// setup can see them.
        /// </summary>
        public FrmYpinfoAutoPj(string code, DataTable dt)
        {
            _table = dt;
            _code = code;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
