/*
 * Edits the diagnosis fields of an admission row. When the form is built with a row, the row's
 * values fill the controls. On OK the control values are copied back into the same row and saved
 * through ZyQuery, and then the dialog closes with OK. PickIcd fills a code box and a name box
 * from a dictionary dialog.
 */
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZenriRix.Frm
{
	public partial class Frm住院诊断编辑 : Form
	{
	    readonly string _strYBLX;
		readonly DataTable _dtDiag;
		readonly DataRow _dr;
        /// <summary>
        /// One static instance is shared by every copy of this form and handles both directions of
        /// the row/control copy.
        /// </summary>
        private static readonly MyCommon _mycommon = new MyCommon();
		private System.ComponentModel.IContainer components = null;

		private TorbeTro.MyControl.MyPanel myPanel1;
		private TorbeTro.MyControl.MyPanel myPanel2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private TorbeTro.MyControl.MyTextBox myTextBox1;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
		private TorbeTro.MyControl.MyTextBox myTextBox2;
		private System.Windows.Forms.Label label1;
		private TorbeTro.MyControl.MyTextBox myTextBox3;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
		private TorbeTro.MyControl.MyTextBox myTextBox4;
		private System.Windows.Forms.Label label2;
		private TorbeTro.MyControl.MyTextBox myTextBox5;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
		private TorbeTro.MyControl.MyTextBox myTextBox6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel1;
		private TorbeTro.MyControl.MyTextBox myTextBox7;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
		private TorbeTro.MyControl.MyTextBox myTextBox8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private TorbeTro.MyControl.MyComboBox myComboBox1;

        /// <summary>
        /// The insurance type is read once per open form, and the diagnosis table stays null for
        /// the life of the form.
        /// </summary>
        public Frm住院诊断编辑()
		{
			_strYBLX = CfPublic.GetYbLx();
			_dtDiag = null;
			InitializeComponent();
		}

		/// <summary>The diagnoses of an admission row (of the inpatient list), saved with it on 确定.</summary>
		public Frm住院诊断编辑(DataRow dr) : this()
		{
			_dr = dr;
			// This runs after this() has called InitializeComponent, so the controls exist when
			// the row fills them.
			_mycommon.FunDataRowToControl(this, _dr);
		}

		/// <summary>The code and name picked from the ICD-10 dictionary.</summary>
		private void PickIcd(TextBox code, TextBox name)
		{
			// The dialog is disposed once its values are read. On any result other than OK, both
			// boxes keep their current text.
			using (var f = new DaldeLin.Frm病历管理.FrmDicd10("1"))
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					code.Text = f._strBmMc[0];
					name.Text = f._strBmMc[1];
				}
		}

		private void Ok_Click(object sender, System.EventArgs e)
		{
			// Without a row, the click does nothing and the form stays open with no result set.
			if (_dr == null) return;
			// The edits go into the row before the save, so SaveAdmission sees them.
			_mycommon.FunControlToDataRow(_dr, this);
			ZenriRix.Cls.ZyQuery.SaveAdmission(_dr);
			// Setting this closes the modal form, and only after the save call returns.
			DialogResult = DialogResult.OK;
		}
	}
}
