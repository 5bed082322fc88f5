/*
 * Dockable page for inpatients and their follow-ups. LoadData fills the patient grid, and
 * LoadFollowUps reads the follow-ups of the patient current in _bs1 plus all follow-ups made or
 * due in the chosen date range. The other handlers open dialogs on the current patient (admission,
 * guarantee, discharge), save the row through ZyQuery.SaveAdmission and usually reload the list.
 * 新增病人 needs LoadData to have run first, since it calls NewRow on the patient table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using valvalio.MyClass;
using Configuration.Models;
using ZenriRix.Cls;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;


namespace ZenriRix.Frm
{
	public partial class FrmZyyrqd : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		readonly MyCommon _myCommon = new MyCommon();
        readonly Cfgl _cfgl = new Cfgl();
        readonly YbZyClass _ybzyclass = new YbZyClass();
		/// <summary>
		/// Null until LoadData runs; 新增病人 builds its new row from this table.
		/// </summary>
		DataTable _dt医保住院患者信息;
		DataTable _dt随访日期;
		DataTable _dt随访检查记录;
		DataTable _dt随访表;
		DataTable _dt下次随访表 = new DataTable();
		DataRow _dr医保患者;
		DataRow _dr是与否;
		DataTable _dtShow2 = new DataTable();
		readonly BindingSource _bs1 = new BindingSource();
		BindingSource _bs2 = new BindingSource();
		DataTable _dtShow3 = new DataTable();
		readonly BindingSource _bs3 = new BindingSource();
		DataTable _dtShow4 = new DataTable();
		readonly BindingSource _bs4 = new BindingSource();
		DataTable _dtShow5 = new DataTable();
		BindingSource _bs5 = new BindingSource();
		private System.ComponentModel.IContainer components = null;

		private TorbeTro.MyControl.MyPanel myPanel1;
		private BraraRen.MyContral.MyDataGridView myDataGridView1;
		private BraraRen.MyContral.MyDataGridView myDataGridView2;
		private BraraRen.MyContral.MyDataGridView myDataGridView3;
		private BraraRen.MyContral.MyDataGridView myDataGridView4;
		private BraraRen.MyContral.MyDataGridView myDataGridView5;
		private valvalio.MyContral.Mydatetime01 myDatetime1;
		private BraraRen.MyContral.MyTabControl myTabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private TorbeTro.MyControl.MyPanel myPanel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private TorbeTro.MyControl.MyPanel myPanel3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox8;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private TorbeTro.MyControl.MyPanel myPanel4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;

        public FrmZyyrqd()
		{
			InitializeComponent();
			ZenriRix.Cls.ZyQuery.Captions(this);
		}

		#region 事件函数
		/// <summary>
		/// 关闭
		/// </summary>
		private void CloseToolStripButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		private void toolStripButton_新增病人_Click(object sender, EventArgs e)
		{
			新增病人();
		}

        #endregion

		private void LoadData()
		{
			// Reads every patient, with no date range and no patient number, ordered by admission
			// date.
			_dt医保住院患者信息 = ZenriRix.Cls.ZyQuery.Query(ZyQuery.Patients, "xx_ryrq", null, "", "xx_ryrq");
			_bs1.DataSource = _dt医保住院患者信息;
			myDataGridView1.DataSource = _bs1;
		}

		/// <summary>The follow-ups (zy_sfjl) of the current patient by date and their check records; in the chosen range, every follow-up made (随访表) and due (下次随访).</summary>
		private void LoadFollowUps()
		{
			// The current row of the patient grid, or null when the grid is empty.
			_dr医保患者 = _bs1.Current is DataRowView drv ? drv.Row : null;
			// When no patient is selected, "-" is passed in place of a patient number.
			_dt随访日期 = ZyQuery.Query("zy_sfjl", "sfrq", null, _dr医保患者 == null ? "-" : _dr医保患者["zy_zyh"].ToString(), "sfrq");
			_bs2.DataSource = _dt随访日期;
			myDataGridView2.DataSource = _bs2;
			// Keeps only follow-ups whose jcjl holds text, ordered by sfrq. ToTable makes a
			// separate table, so edits in grid 3 do not reach _dt随访日期.
			_dt随访检查记录 = new DataView(_dt随访日期, "jcjl is not null and jcjl<>''", "sfrq", DataViewRowState.CurrentRows).ToTable();
			_bs3.DataSource = _dt随访检查记录;
			myDataGridView3.DataSource = _bs3;
			// One range from the two pickers serves both queries below: follow-ups made (by sfrq)
			// and follow-ups due (by xcsfrq).
			string range = ZyQuery.Qzrq(myDatetime1.dateTimePicker1, myDatetime1.dateTimePicker2);
			_dt随访表 = ZyQuery.Query("zy_sfjl", "sfrq", range, "", "sfrq");
			_bs4.DataSource = _dt随访表;
			myDataGridView4.DataSource = _bs4;
			_dt下次随访表 = ZyQuery.Query("zy_sfjl", "xcsfrq", range, "", "xcsfrq");
			_bs5.DataSource = _dt下次随访表;
			myDataGridView5.DataSource = _bs5;
		}

		/// <summary>A follow-up of the current patient, today, by the operator; its content, checks and next date are typed in 随访日期.</summary>
		private void NewFollowUp_Click(object sender, EventArgs e)
		{
			// Needs LoadFollowUps to have run with a patient selected.
			if (_dr医保患者 == null || _dt随访日期 == null) return;
			DataRow dr = _dt随访日期.NewRow();
			dr["zy_zyh"] = _dr医保患者["zy_zyh"];
			dr["xm"] = _dr医保患者["xx_xm"];
			dr["sfrq"] = DateTime.Today;
			dr["sfys"] = ZnPublicClass.StrCzy;
			// The row is only added to the table here; nothing in this method saves it.
			_dt随访日期.Rows.Add(dr);
			myTabControl1.SelectedTab = tabPage2;
			// Selects the last position so the appended row is the one being typed into.
			_bs2.Position = _bs2.Count - 1;
		}

		/// <summary>A dialog on the current patient; the list is read again after it.</summary>
		private void OpenPatient(Func<DataRow, Form> dlg)
		{
			if (!(_bs1.Current is DataRowView drv)) return;
			// The dialog is disposed after it closes, and the list is read again whatever the
			// dialog returned.
			using (Form f = dlg(drv.Row)) f.ShowDialog(this);
			LoadData();
		}

		/// <summary>Guarantor and guarantee amount of the current patient, saved with the row.</summary>
		private void Guarantee_Click(object sender, EventArgs e)
		{
			if (!(_bs1.Current is DataRowView drv)) return;
			DataRow dr = drv.Row;
			// The row is edited in place and saved only on OK; the list is not reloaded.
			using (var f = new Frm担保金(ref dr))
				if (f.ShowDialog(this) == DialogResult.OK) ZyQuery.SaveAdmission(dr);
		}

		/// <summary>Discharge of the current patient: the balance date (结账日期) set in Frm修改时间 becomes xx_cyrq, with the discharge department.</summary>
		private void Discharge_Click(object sender, EventArgs e)
		{
			if (!(_bs1.Current is DataRowView drv)) return;
			DataRow dr = drv.Row;
			using (var f = new ZenriRix.FrmFsz.Frm修改时间(dr, ZnPublicClass.StrCzy, ZnPublicClass.StrKs, ZyQuery.Now()))
				if (f.ShowDialog(this) != DialogResult.OK) return;
			// When no discharge department is set, the admission department is used.
			if (dr.IsNull("xx_cykb")) dr["xx_cykb"] = dr["xx_rykb"];
			ZyQuery.SaveAdmission(dr);
			LoadData();
		}

		/// <summary>Admission of a new patient (入院登记).</summary>
		private void 新增病人()
		{
			// The row stays detached; FrmRydjEdit adds it to the table only after a successful
			// save.
			DataRow dr = _dt医保住院患者信息.NewRow();
			dr["xx_ryrq"] = DateTime.Now;
			dr["ybbs"] = 0;
			EditPatient(dr);
		}

		private void EditPatient(DataRow dr)
		{
			// The doctor table is passed as null, and the visit type is "住院".
			if (dr == null) return;
			using (var f = new FrmRydjEdit(null, dr, "住院"))
				if (f.ShowDialog(this) == DialogResult.OK) LoadData();
		}
    }
}
