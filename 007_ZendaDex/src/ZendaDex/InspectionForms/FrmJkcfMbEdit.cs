/*
 * Dialog for adding or changing one prescription template in the table shown by
 * InspectionTemplateForm. It writes the template as a DiagnosisRecord through JkzdLogic. It also
 * updates the caller's DataTable in place, so the template list shows the change without a reload.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraraRen.MyContral;
using valvalio.MyContral;
using valvalio.MyClass;
using TorbeTro.MyControl;

namespace ZendaDex.InspectionForms
{
    public partial class FrmJkcfMbEdit : Form
    {
        /// <summary>
        /// Template row being edited. It is null until a new template is saved, after which it is
        /// the row just appended to _SqlDt.
        /// </summary>
        private DataRow row;
        private readonly DataTable _SqlDt;
        /// <summary>
        /// Name of the column that receives the template name. InspectionTemplateForm passes
        /// "cfmc".
        /// </summary>
        private readonly string _SqlRowSum;
        private string _SqlfName;
        private readonly MyCommon myCom = new MyCommon();

        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panelTop;
        private TorbeTro.MyControl.MyPanel panelFoot;
        private TorbeTro.MyControl.MyButtonPelmenia butCancel;
        private TorbeTro.MyControl.MyButtonPelmenia butEnter;
        private MyTextBox txt_name;
        private MyTextBox txt_xh;
        private Label label_No;
        private Label label_name;
        private MyTextBox txt_nr;
        private Label label_nr;

        public FrmJkcfMbEdit(DataRow DrIn, DataTable dtIn, string SqlIn)
        {
            row = DrIn;
            _SqlDt = dtIn;
            _SqlRowSum = SqlIn;
            InitializeComponent();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            if (row == null) return;
            // Shows the row's 1-based position as its sequence number; for example, the third row
            // of the table shows 3.
            txt_xh.Text = (_SqlDt.Rows.IndexOf(row) + 1).ToString();
            ZendaDex.FrmSQ.SqBind.Show(this, row);
        }

        /// <summary>Stores the template (名称, 内容) in sq_jkzd and shows it in the list (a new row when none was given).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            App.Model.DiagnosisRecord model = new App.Model.DiagnosisRecord();
            ZendaDex.FrmSQ.SqBind.Fill(this, model, row);
            ZendaDex.Logic.JkzdLogic bll = new ZendaDex.Logic.JkzdLogic();
            // For a new template, the id returned by Add goes into a fresh row appended to the
            // caller's table. Any later save in this dialog then goes to Update, because row is no
            // longer null.
            if (row == null) { row = _SqlDt.NewRow(); row["id"] = bll.Add(model); _SqlDt.Rows.Add(row); } else bll.Update(model);
            // Name and content are written back trimmed into the shared row, so the template list
            // shows them straight away.
            row[_SqlRowSum] = txt_name.Text.Trim();
            row["cflr"] = txt_nr.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
