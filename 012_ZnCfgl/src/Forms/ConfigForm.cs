/*
 * Runs a clinic prescription workstation in a docked window. One prescription is edited at a time:
 * dataTable3's single row holds the patient and visit fields, and dataTable1 holds the item lines.
 * Side grids list drugs, fee items, today's prescriptions, templates, waiting registrations,
 * packages and the patient's earlier prescriptions, and clicks on them add lines, load a
 * prescription or take over a patient. Each change to the item lines raises ListChanged, and
 * HandleList1Changed then recomputes the line amounts and the total and marks the prescription
 * changed. RunCommand dispatches the letter commands; saving first copies the controls back into
 * currentRow through ReadRow and then hands the row and lines to cfgl.SaveCf. Charging needs a
 * saved, unchanged prescription and records the card deduction, the paid and owed amounts and the
 * marketer commissions.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using TorbeTro.NorbeNor.Frm;
using TorbeTro.NorbeNor.PrtClass;
namespace ZnCfgl.Forms
{
	public partial class ConfigForm : DockContent
	{
		/// <summary>
		/// The prescription service: it lists today's prescriptions, turns an item table into
		/// CF_CFQX text and back (DtToString, GetCfq), gives the item table a new prescription
		/// starts with, and saves a prescription together with its lines.
		/// </summary>
		private readonly Configuration.Models.Cfgl cfgl=new Configuration.Models.Cfgl();
        private readonly Configuration.Models.GridSorter gridSorter=new Configuration.Models.GridSorter();
		/// <summary>
		/// Fills the department combo (myComboBox2) in InitializeData.
		/// </summary>
		private readonly valvalio.MyClass.MyCommon myCommon=new valvalio.MyClass.MyCommon();
	    /// <summary>
	    /// The item lines of the prescription on screen, bound through bindingSource1 to
	    /// dataGridView1. ShowItems replaces this table, AddItem and AddItems add to it, and
	    /// HandleList1Changed keeps its XY_SE amounts in step.
	    /// </summary>
	    private DataTable dataTable1;
		/// <summary>
		/// Today's prescriptions from cfgl.GetCfList, shown in flexGrid3 through bindingSource2;
		/// the E command and a click on that grid load one of its rows.
		/// </summary>
		private DataTable dataTable2;
	    private DataRow[] dataRows;
		/// <summary>
		/// Holds cf_cfmxbx's columns (the query with 1=2 returns columns and no rows) and the
		/// single row being edited. Its Clone stands in when a cf_cfmxbx query gives null, so a
		/// grid keeps the same columns for its captions.
		/// </summary>
		private DataTable dataTable3;
		/// <summary>
		/// Prescription templates (CF_CFMAIN), shown in flexGrid4 through bindingSource3; the M
		/// command adds its new template row to this table.
		/// </summary>
		private DataTable dataTable4;
		/// <summary>
		/// The earlier prescriptions of the patient named in myTextBox1, shown in flexGrid5 through
		/// bindingSource4 and reloaded by LoadHistory.
		/// </summary>
		private DataTable dataTable5;
        /// <summary>
        /// Source of the item lines; its ListChanged goes to HandleList1Changed, which keeps
        /// amounts and the total.
        /// </summary>
        private readonly BindingSource bindingSource1=new BindingSource();
        /// <summary>
        /// Source of today's prescriptions; its row count goes into tabPage3's title.
        /// </summary>
        private readonly BindingSource bindingSource2=new BindingSource();
        /// <summary>
        /// The drug catalogue (code, name, spec, unit, price) in flexGrid1 through bindingSource5;
        /// command 6 looks drugs up in it by exact name.
        /// </summary>
        private DataTable dataTable6;
		/// <summary>
		/// Fee items (code, name, price) in flexGrid2 through bindingSource6; the K command hands
		/// this table to the exam order dialog.
		/// </summary>
		private DataTable dataTable7;
		/// <summary>
		/// Registrations still waiting (zt 待诊), in flexGrid6 through bindingSource7.
		/// </summary>
		private DataTable dataTable8;
        /// <summary>
        /// Source of the templates; its count goes into tabPage4's title.
        /// </summary>
        private readonly BindingSource bindingSource3=new BindingSource();
        /// <summary>
        /// Package lines (CF_FYTCB) grouped by FYID, in flexGrid7 through bindingSource8;
        /// HandleMouse7 takes every line sharing the clicked line's FYID.
        /// </summary>
        private DataTable dataTable9;
        /// <summary>
        /// Source of the patient's history; its count goes into tabPage5's title.
        /// </summary>
        private readonly BindingSource bindingSource4=new BindingSource();
        private DataTable dataTable10;
        /// <summary>
        /// Source of the drug catalogue, searched by textBox2 and by FindKeyDown; its count goes
        /// into tabPage1's title.
        /// </summary>
        private readonly BindingSource bindingSource5=new BindingSource();
        private DataTable dataTable11;
		/// <summary>
		/// Source of the fee items, searched by textBox3; its count goes into tabPage2's title, and
		/// command 3 reads its current row.
		/// </summary>
		private readonly BindingSource bindingSource6=new BindingSource();
        private DataTable dataTable12;
        /// <summary>
        /// Source of the waiting registrations; its count goes into tabPage6's title.
        /// </summary>
        private readonly BindingSource bindingSource7=new BindingSource();
        private DataTable dataTable13;
        /// <summary>
        /// Source of the package lines; its count goes into tabPage7's title.
        /// </summary>
        private readonly BindingSource bindingSource8=new BindingSource();
        private DataTable dataTable14;
        private readonly BindingSource bindingSource9=new BindingSource();
        private DataTable dataTable15;
        private readonly BindingSource bindingSource10=new BindingSource();
        private DataTable dataTable16;
        private readonly BindingSource bindingSource11=new BindingSource();
        private DataTable dataTable17;
        private readonly BindingSource bindingSource12=new BindingSource();
        private DataTable dataTable18;
        private DataTable dataTable19;
        private DataTable dataTable20;
        private DataTable dataTable21;
        private readonly BindingSource bindingSource13=new BindingSource();
        private DataTable dataTable22;
        private readonly System.Windows.Forms.BindingSource bindingSource14=new System.Windows.Forms.BindingSource();
        private DataTable dataTable23;
        private string text1=string.Empty;
        private string visitType=string.Empty;//急诊/门诊
        /// <summary>
        /// The CF_CFZ value NewCf puts on a new prescription; SetPatient and the C command later
        /// change the combo and the row, not this field.
        /// </summary>
        private string treatmentType="初";//诊疗类型
        private string text2=string.Empty;
        private string text3=string.Empty;
        private string text4=string.Empty;
        private string text5=string.Empty;
        /// <summary>
        /// The id of the registration the patient was taken from in SetPatient, 0 for none. SaveCf
        /// marks that registration 已诊 only when this is above 0, and NewCf resets it so a later
        /// save leaves the registration alone.
        /// </summary>
        private int number1;
        private DataTable dataTable24;
        private string text6=string.Empty;
        /// <summary>
        /// The row of dataTable3 on screen; ShowRow copies it to the controls and ReadRow copies
        /// them back. A DBNull ID means it has never been saved, which NewCf's callers, DeleteCf,
        /// ChargeCf and SetPatient test.
        /// </summary>
        private DataRow currentRow;
        private DataTable dataTable25;
        private DataTable dataTable26;
        private DataTable dataTable27;
        private string text7=string.Empty;
        private object selectedValue=string.Empty;
        private DataTable dataTable28;
        /// <summary>
        /// Set by SaveCf to the sum of CF_HJ over the same card's other unpaid prescriptions.
        /// </summary>
        private decimal patientDrugCost;//当前病人药费
        private decimal amount1;
        /// <summary>
        /// Rebuilt by HandleList1Changed on each change of the lines; SaveCf tests it against the
        /// card balance and the M command stores it as the template's total.
        /// </summary>
        private decimal newDrugCost;//新增记录药费(用于预存款验证)
        private string text8;
        private decimal amount2;
        /// <summary>
        /// Re-entry guard for HandleList1Changed: writing XY_SE raises ListChanged again, and while
        /// this is true those nested calls return at once.
        /// </summary>
        private bool flag1 = false;
        private string text9;
        private decimal amount3;
        private bool flag2;
        #region 病例
        private bool autoCreateRecord=true;//是否自动生成病历
        private bool autoSubmit=true;//是否自动提交
        private bool printRecord=true;//是否打印病历
        #endregion
        private long recordId = 0;//病历id
        long otherId = 0;
        private readonly DataTable dataTable29=new DataTable();
        private readonly DataTable dataTable30=new DataTable();
        private System.Windows.Forms.Panel panel1;
        private DataTable dataTable31;
        private string text10=string.Empty;
        private DataTable dataTable32;
        private string text11;
        private string[] items1;
		private DataTable dataTable33;
		private string text12;
        private string genericName;//通用名
        private string text13;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip5;
		private FrmPreview recordPreview;//病历预览
		private FrmPreview chargeGuidePreview;//收费引导单
		private readonly MyPrint myPrint=new MyPrint();
		private DataTable dataTable34;
		private int number2=0;
		private int number3=0;
		private int number4;
		private bool flag3=false;
		private DataTable dataTable35;
		private string[] items2;
		private string[] items3;
		private bool flag4=false;
		private decimal amount4=0;
		private string text14="";
		private int number5;
		private decimal amount5=0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string formStr;
        #region 组合项目
        private string[] items4;
		private string[] items5;
        private DataTable dataTable36;
        #endregion
        private bool flag5 = false;
        private System.Collections.Hashtable hashtable1;
        private bool flag6=false;
		private bool flag7=false;
        /// <summary>
        /// Set by each non-Reset change of the item lines and by the T command; cleared by NewCf,
        /// LoadCf and a successful save. The N command asks before dropping such changes,
        /// SetPatient starts a new prescription over them, and ChargeCf refuses while it is set.
        /// </summary>
        private bool drugsChanged;//标记处方上药品改变
        private DataTable dataTable37;
        private DataTable dataTable38;
        private readonly string insuranceType=valvalio.MyClass.CfPublic.GetYbLx();//医保类型
        private string[] items6;
		private bool flag8=true;
		/// <summary>
		/// The constructor argument; InitializeData compares it with "中", which makes the first
		/// prescription herbal.
		/// </summary>
		private string startArgument="";
		private DataTable dataTable39=null;
		private bool flag9=false;
		private string text15=string.Empty;
		private string text16=string.Empty;
		/// <summary>
		/// Set by AddItem to dataTable1.Rows.Count after each new line; 1 before any line is added.
		/// </summary>
		private int drugRowCount = 1;//处方药总行数
        private const int CpNocloseButton = 512;
        private System.Windows.Forms.BindingSource bindingSource15=new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.DataGridView dataGridView1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private System.Windows.Forms.BindingSource bindingSource16=new System.Windows.Forms.BindingSource();
        private System.ComponentModel.IContainer components=null;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyTextNumBox numEditBox2;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private TorbeTro.MyControl.MyTextBox myTextBox10;
        private TorbeTro.MyControl.MyTextBox myTextBox11;
        private TorbeTro.MyControl.MyTextBox myTextBox12;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyTextBox myTextBox13;
        private TorbeTro.MyControl.MyTextBox myTextBox14;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label28;
        private TorbeTro.MyControl.MyTextBox myTextBox15;
        private TorbeTro.MyControl.MyTextBox myTextBox16;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox5;
        private TorbeTro.MyControl.MyTextBox myTextBox17;
        private TorbeTro.MyControl.MyTextBox myTextBox18;
        private TorbeTro.MyControl.MyTextBox myTextBox19;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label31;
        private TorbeTro.MyControl.MyTextBox myTextBox20;
        private TorbeTro.MyControl.MyTextBox myTextBox21;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label32;
        private TorbeTro.MyControl.MyTextBox myTextBox22;
        private TorbeTro.MyControl.MyTextBox myTextBox23;
        private TorbeTro.MyControl.MyTextBox myTextBox24;
        private TorbeTro.MyControl.MyTextBox myTextBox25;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TreeView treeView1;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel10;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Label label56;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private TorbeTro.MyControl.MyButtonPelmenia button7;
        private System.Windows.Forms.Panel panel23;
        private TorbeTro.MyControl.MyPanel myPanel7;
        private TorbeTro.MyControl.MyButtonPelmenia button8;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.TextBox textBox42;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.TextBox textBox44;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.TextBox textBox46;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.TextBox textBox47;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.TextBox textBox48;
        private System.Windows.Forms.Label label76;
        private TorbeTro.MyControl.MyButtonPelmenia button9;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label77;
        private TorbeTro.MyControl.MyPanel myPanel8;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private TorbeTro.MyControl.MyComboBox myComboBox9;
        private TorbeTro.MyControl.MyComboBox myComboBox10;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private TorbeTro.MyControl.MyTextBox myTextBox26;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private TorbeTro.MyControl.MyTextBox myTextBox27;
        private TorbeTro.MyControl.MyTextBox myTextBox28;
        private TorbeTro.MyControl.MyTextBox myTextBox29;
        private TorbeTro.MyControl.MyTextBox myTextBox30;
        private TorbeTro.MyControl.MyTextBox myTextBox31;
        private TorbeTro.MyControl.MyTextBox myTextBox32;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Panel panel44;
        private TorbeTro.MyControl.MyComboBox myComboBox11;
        private valvalio.MyContral.MyTextTab textTab1;
        private valvalio.MyContral.MyTextTab textTab2;
        private valvalio.MyContral.MyTextTab textTab3;
        private valvalio.MyContral.MyTextTab textTab4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private TorbeTro.MyControl.MyPanel myPanel9;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BraraRen.MyContral.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private TorbeTro.MyControl.MyPanel myPanel10;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel myPanel11;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private TorbeTro.MyControl.MyPanel myPanel12;
        private BraraRen.MyContral.MyTabControl myTabControl2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private BraraRen.MyContral.MyTabControl myTabControl3;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private TorbeTro.MyControl.MyPanel myPanel13;
        private TorbeTro.MyControl.MyPanel myPanel14;
        private TorbeTro.MyControl.MyPanel myPanel15;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private TorbeTro.MyControl.MyPanel myPanel16;
        private TorbeTro.MyControl.MyPanel myPanel17;
        private TorbeTro.MyControl.MyPanel myPanel18;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private TorbeTro.MyControl.MyPanel myPanel19;
        private System.Windows.Forms.SplitContainer splitContainer9;
        private BraraRen.MyContral.MyTabControl myTabControl4;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private TorbeTro.MyControl.MyPanel myPanel20;
        private System.Windows.Forms.SplitContainer splitContainer10;
        private TorbeTro.MyControl.MyPanel myPanel21;
        private TorbeTro.MyControl.MyPanel myPanel22;
        private System.Windows.Forms.SplitContainer splitContainer11;
        private TorbeTro.MyControl.MyPanel myPanel23;
        private TorbeTro.MyControl.MyPanel myPanel24;
        private System.Windows.Forms.SplitContainer splitContainer12;
        private TorbeTro.MyControl.MyPanel myPanel25;
        private TorbeTro.MyControl.MyPanel myPanel26;
        private System.Windows.Forms.SplitContainer splitContainer13;
        private TorbeTro.MyControl.MyPanel myPanel27;
        private BraraRen.MyContral.MyTabControl myTabControl5;
        private System.Windows.Forms.TabPage tabPage14;
        private TorbeTro.MyControl.MyPanel myPanel28;
        private System.Windows.Forms.SplitContainer splitContainer14;
        private TorbeTro.MyControl.MyPanel myPanel29;
        private System.Windows.Forms.TabPage tabPage15;
        private TorbeTro.MyControl.MyPanel myPanel30;
        private System.Windows.Forms.SplitContainer splitContainer15;
        private TorbeTro.MyControl.MyPanel myPanel31;
        private System.Windows.Forms.TabPage tabPage16;
        private TorbeTro.MyControl.MyPanel myPanel32;
        private System.Windows.Forms.SplitContainer splitContainer16;
        private System.Windows.Forms.TabPage tabPage17;
        private TorbeTro.MyControl.MyPanel myPanel33;
        private System.Windows.Forms.SplitContainer splitContainer17;
        private TorbeTro.MyControl.MyPanel myPanel34;
        private TorbeTro.MyControl.MyButtonPelmenia button10;
        private TorbeTro.MyControl.MyButtonPelmenia button11;
        private TorbeTro.MyControl.MyButtonPelmenia button12;
        private TorbeTro.MyControl.MyButtonPelmenia button13;
        private TorbeTro.MyControl.MyButtonPelmenia button14;
        private TorbeTro.MyControl.MyButtonPelmenia button15;
        private TorbeTro.MyControl.MyButtonPelmenia button16;
        private TorbeTro.MyControl.MyButtonPelmenia button17;
        private TorbeTro.MyControl.MyButtonPelmenia button18;
        private TorbeTro.MyControl.MyButtonPelmenia button19;
        private TorbeTro.MyControl.MyButtonPelmenia button20;
        private TorbeTro.MyControl.MyButtonPelmenia button21;
        private TorbeTro.MyControl.MyButtonPelmenia button22;
        private valvalio.MyContral.JjDataGridView jjDataGridView1;
        private System.Windows.Forms.SplitContainer splitContainer18;
        private valvalio.MyContral.JjDataGridView jjDataGridView2;
        private System.Windows.Forms.TextBox textBox49;
        private valvalio.MyContral.MyPictureBox pictureBox1;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton dropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripButton toolButton1;
        private System.Windows.Forms.ToolStripButton toolButton2;
        private System.Windows.Forms.ToolStripButton toolButton3;
        private System.Windows.Forms.ToolStripButton toolButton4;
        private System.Windows.Forms.ToolStripButton toolButton5;
        private System.Windows.Forms.ToolStripButton toolButton6;
        private System.Windows.Forms.ToolStripButton toolButton7;
        private System.Windows.Forms.ToolStripButton toolButton8;
        private System.Windows.Forms.ToolStripButton toolButton9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip8;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolButton10;
        private System.Windows.Forms.ToolStripButton toolButton11;
        private System.Windows.Forms.ToolStripButton toolButton12;
        private System.Windows.Forms.ToolStripButton toolButton13;
        private System.Windows.Forms.ToolStripButton toolButton14;
        private System.Windows.Forms.ToolStripButton toolButton15;
        private System.Windows.Forms.ToolStripButton toolButton16;
        private System.Windows.Forms.ToolStripDropDownButton dropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolButton17;
        private System.Windows.Forms.ToolStripButton toolButton18;
        private System.Windows.Forms.ToolStripButton toolButton19;
        private System.Windows.Forms.ToolStripDropDownButton dropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private System.Windows.Forms.ToolStripButton toolButton20;
        private System.Windows.Forms.ToolStripButton toolButton21;
        private System.Windows.Forms.ToolStripButton toolButton22;
        private System.Windows.Forms.ToolStripButton toolButton23;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip9;
        private System.Windows.Forms.ToolStripMenuItem menuItem9;
        private System.Windows.Forms.ToolStripMenuItem menuItem10;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.ToolStripButton toolButton24;
        private System.Windows.Forms.ToolStripButton toolButton25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.ToolStripDropDownButton dropDownButton4;
        private System.Windows.Forms.ToolStripMenuItem menuItem11;
        private System.Windows.Forms.ToolStripSeparator separator5;
        private System.Windows.Forms.ToolStripMenuItem menuItem12;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Panel panel63;
        private System.Windows.Forms.Panel panel64;
        private System.Windows.Forms.Panel panel65;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Panel panel66;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Panel panel68;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private TorbeTro.MyControl.MyButtonPelmenia button23;
        private TorbeTro.MyControl.MyButtonPelmenia button24;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid2;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid3;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid4;
        private TorbeTro.MyControl.MyButtonPelmenia button25;
        private TorbeTro.MyControl.MyButtonPelmenia button26;
        private TorbeTro.MyControl.MyButtonPelmenia button27;
        private TorbeTro.MyControl.MyButtonPelmenia button28;
        private TorbeTro.MyControl.MyButtonPelmenia button29;
        private TorbeTro.MyControl.MyButtonPelmenia button30;
        private TorbeTro.MyControl.MyButtonPelmenia button31;
        private TorbeTro.MyControl.MyButtonPelmenia button32;
        private TorbeTro.MyControl.MyButtonPelmenia button33;
        private TorbeTro.MyControl.MyButtonPelmenia button34;
        private TorbeTro.MyControl.MyButtonPelmenia button35;
        private TorbeTro.MyControl.MyButtonPelmenia button36;
        private TorbeTro.MyControl.MyButtonPelmenia button37;
        private TorbeTro.MyControl.MyButtonPelmenia button38;
        private TorbeTro.MyControl.MyButtonPelmenia button39;
        private TorbeTro.MyControl.MyButtonPelmenia button40;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid5;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid6;
        private TorbeTro.MyControl.MyButtonPelmenia button41;
        private TorbeTro.MyControl.MyButtonPelmenia button42;
        private TorbeTro.MyControl.MyButtonPelmenia button43;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid7;
        private TorbeTro.MyControl.MyPanel myPanel35;
        private TorbeTro.MyControl.MyButtonPelmenia button44;
        private TorbeTro.MyControl.MyButtonPelmenia button45;
        private TorbeTro.MyControl.MyButtonPelmenia button46;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid8;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid9;
        private TorbeTro.MyControl.MyButtonPelmenia button47;
        private TorbeTro.MyControl.MyButtonPelmenia button48;
        private TorbeTro.MyControl.MyButtonPelmenia button49;
        private TorbeTro.MyControl.MyButtonPelmenia button50;
        private TorbeTro.MyControl.MyButtonPelmenia button51;
        private TorbeTro.MyControl.MyButtonPelmenia button52;
        private TorbeTro.MyControl.MyButtonPelmenia button53;
        private TorbeTro.MyControl.MyButtonPelmenia button54;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel69;
        private System.Windows.Forms.Panel panel70;
        private System.Windows.Forms.Panel panel71;
        private System.Windows.Forms.Panel panel72;
        private System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.Panel panel74;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripButton toolButton26;
        private System.Windows.Forms.ToolStripDropDownButton dropDownButton5;
        private System.Windows.Forms.ToolStripMenuItem menuItem13;
        private System.Windows.Forms.ToolStripMenuItem menuItem14;
        private System.Windows.Forms.ToolStripMenuItem menuItem15;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker3;
        private System.Windows.Forms.ToolStripButton toolButton27;
        private System.Windows.Forms.ToolStripButton toolButton28;
        private System.Windows.Forms.Label label124;
        private TorbeTro.MyControl.MyTextBox myTextBox33;
        private System.Windows.Forms.Label label125;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker4;
        private TorbeTro.MyControl.MyTextBox myTextBox34;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.ToolStripSeparator separator6;
        private System.Windows.Forms.ToolStripMenuItem menuItem16;
        private System.Windows.Forms.ToolStripMenuItem menuItem17;
        private System.Windows.Forms.ToolStripDropDownButton dropDownButton6;
        private System.Windows.Forms.ToolStripMenuItem menuItem18;
        private System.Windows.Forms.ToolStripSeparator separator7;
        private System.Windows.Forms.ToolStripMenuItem menuItem19;
        private System.Windows.Forms.ToolStripMenuItem menuItem20;
        private System.Windows.Forms.ToolStripMenuItem menuItem21;
        private System.Windows.Forms.ToolStripSeparator separator8;
        private System.Windows.Forms.ToolStripMenuItem menuItem22;
        private System.Windows.Forms.ToolStripMenuItem menuItem23;
        private System.Windows.Forms.ToolStripSeparator separator9;
        private System.Windows.Forms.ToolStripMenuItem menuItem24;
        private System.Windows.Forms.ToolStripMenuItem menuItem25;
        private TorbeTro.MyControl.MyButtonPelmenia button55;
        private TorbeTro.MyControl.MyButtonPelmenia button56;
        private TorbeTro.MyControl.MyButtonPelmenia button57;
        private TorbeTro.MyControl.MyButtonPelmenia button58;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox textBox50;
		public static System.Windows.Forms.Control[] TabControls { get; set; }
		
		public string FormStr{
			get{return formStr;}
			set{formStr=value;}
		}
		
		/// <summary>
		/// Builds the form with no start argument, so the first prescription's kind comes from
		/// NewCf's defaults.
		/// </summary>
		public ConfigForm()
		{
		    InitializeData();
		}
		/// <summary>
		/// The argument is stored before InitializeData because InitializeData reads it at its end
		/// to switch the kind combo to "中".
		/// </summary>
		public ConfigForm(string argument)
		{
		    startArgument=argument;
			InitializeData();
		}
		
		#region 窗体事件
		/// <summary>
		/// Reloads the side lists (today's prescriptions, templates, waiting patients, packages,
		/// history) and leaves the prescription on screen as it is.
		/// </summary>
		private void RefreshClick(object sender, System.EventArgs e)
		{
			RefreshGridData();
		}
		private void FormRefresh(object sender, System.EventArgs e)
		{
			this.Refresh();
		}
		/// <summary>
		/// DataGridView data errors go to FrmClass.DgvDataError, so the grid's own error dialog is
		/// not shown.
		/// </summary>
		private void GridDataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			Configuration.Models.FrmClass.DgvDataError(sender, e);
		}
		/// <summary>
		/// Key presses in the drug search are passed to BsFind together with the drug catalogue's
		/// binding source.
		/// </summary>
		private void FindKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ZnGeneral.BsFind(bindingSource5, e);
		}
		private void HelpClick(object sender, System.EventArgs e)
		{
			ZnGeneral.ShowHelp("3001");
		}
		/// <summary>
		/// Same as the E command: loads the prescription selected in today's list.
		/// </summary>
		private void CommandEClick(object sender, System.EventArgs e)
		{
			RunCommand("E");
		}
        /// <summary>
        /// Each OnMouseN only forwards to HandleMouseN, where the work and the choice of list are.
        /// </summary>
        private void OnMouse1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HandleMouse1(sender, e);
		}
        /// <summary>
        /// The search boxes all forward to HandleTextBox, which picks the list by the box.
        /// </summary>
        private void TextBox7Changed(object sender, System.EventArgs e)
		{
			HandleTextBox(textBox7);
		}
        private void OnMouse2(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HandleMouse2(sender, e);
		}
        private void TextBox6Changed(object sender, System.EventArgs e)
		{
			HandleTextBox(textBox6);
		}
        private void TextBox2Changed(object sender, System.EventArgs e)
		{
			HandleTextBox(textBox2);
		}
        private void OnMouse3(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HandleMouse3(sender, e);
		}
        private void OnMouse4(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HandleMouse4(sender, e);
		}
        private void TextBox3Changed(object sender, System.EventArgs e)
		{
			HandleTextBox(textBox3);
		}
        private void OnMouse5(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HandleMouse5(sender, e);
		}
        private void OnMouse6(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HandleMouse6(sender, e);
		}
        private void OnMouse7(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HandleMouse7(sender, e);
		}
        private void OnMouse8(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HandleMouse8(sender, e);
		}
		
        /// <summary>
        /// Forwards to HandleControlChanged, which rescales herbal quantities when the doses or
        /// kind change.
        /// </summary>
        private void ControlChanged(object sender, System.EventArgs e)
		{
			HandleControlChanged(sender, e);
		}
		/// <summary>
		/// ListNChanged forwards to HandleListNChanged: list 1 drives amounts and totals, lists 2
		/// to 8 only the tab titles.
		/// </summary>
		private void List1Changed(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			HandleList1Changed(sender, e);
		}
        private void List2Changed(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			HandleList2Changed(sender, e);
		}
        private void List3Changed(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			HandleList3Changed(sender, e);
		}
        private void List4Changed(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			HandleList4Changed(sender, e);
		}
        private void List5Changed(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			HandleList5Changed(sender, e);
		}
        private void List6Changed(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			HandleList6Changed(sender, e);
		}
        private void List7Changed(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			HandleList7Changed(sender, e);
		}
        private void List8Changed(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			HandleList8Changed(sender, e);
		}
		
        private void ConfigFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		}
        /// <summary>
        /// A moved splitter resizes the item grid's columns to their content.
        /// </summary>
        private void SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            ReloadSplitLayout();
        }
        private void InputKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        #endregion

        #region 处方录入
        /// <summary>Column of cf_cfmxbx each patient/visit control shows.</summary>
        private Control[] rowControls;
        /// <summary>
        /// Parallel to rowControls: entry i of both arrays is one column and the control that shows
        /// it, so both must keep the same length and order, since ShowRow and ReadRow walk them by
        /// index. For example index 11 pairs CF_TS with numEditBox1, and index 5 pairs CF_CFH with
        /// myTextBox6.
        /// </summary>
        private readonly string[] rowColumns = { "CF_XM", "CF_XB", "CF_NL", "CF_DH", "CF_CFZ", "CF_CFH", "CF_KS", "CF_YS", "CF_FKFS", "CF_HYKH", "CF_LX", "CF_TS", "CF_CBZD", "CF_YWGMS", "CF_YZ" };

        /// <summary>Builds the screen, loads its lists and starts a new prescription (start argument "中": a herbal one).</summary>
        private void InitializeData()
        {
            // The designer's controls must exist before anything else here; the rowControls array
            // built next would otherwise hold nulls.
            InitializeComponent();
            // Same order as rowColumns: name, sex, age, CF_DH, first/return visit, prescription
            // number, department, doctor, payment, card number, kind, doses, diagnosis, CF_YWGMS
            // and advice.
            rowControls = new Control[] { myTextBox1, myComboBox1, myTextBox2, myTextBox5, myComboBox5, myTextBox6, myComboBox2, myComboBox3, myComboBox4, myTextBox7, myComboBox6, numEditBox1, myTextBox3, myTextBox4, myTextBox8 };
            myCommon.DictCommbox(152, myComboBox2);
            // The doctor combo lists each sy_user name in name order; a null result leaves it
            // empty instead of failing.
            DataTable dtYs = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select yhxm from sy_user order by yhxm");
            if (dtYs != null) foreach (DataRow dr in dtYs.Rows) myComboBox3.Items.Add(dr["yhxm"].ToString());
            // With 1=2 the query returns cf_cfmxbx's columns and no rows. NewCf, LoadCf and the
            // Clone fallbacks rely on this schema, so it has to be loaded before RefreshGridData
            // and NewCf.
            dataTable3 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from cf_cfmxbx where 1=2");
            // The catalogues fall back to empty tables, so Bind never gets null.
            dataTable6 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select ypbm, ypmc, gg, xdw, lsj from yp_ypxxb order by ypmc") ?? new DataTable();
            dataTable7 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select xmbm, xmmc, dj from yp_sfxm order by xmmc") ?? new DataTable();
            // Captions are "column:caption" pairs separated by commas; columns not listed keep
            // what SetCaptions gives them.
            Bind(flexGrid1, bindingSource5, dataTable6, "ypbm:编码,ypmc:药品名称,gg:规格,xdw:单位,lsj:单价");
            Bind(flexGrid2, bindingSource6, dataTable7, "xmbm:编码,xmmc:项目名称,dj:单价");
            // lists[i] gets handlers[i], so the two arrays must stay in step. They are attached
            // after the two catalogue grids are bound and before RefreshGridData, so the binds
            // there already update the tab titles.
            BindingSource[] lists = { bindingSource1, bindingSource2, bindingSource3, bindingSource4, bindingSource5, bindingSource6, bindingSource7, bindingSource8 };
            ListChangedEventHandler[] handlers = { List1Changed, List2Changed, List3Changed, List4Changed, List5Changed, List6Changed, List7Changed, List8Changed };
            for (int i = 0; i < lists.Length; i++) lists[i].ListChanged += handlers[i];
            // Needs dataTable3 loaded, for its Clone fallbacks.
            RefreshGridData();
            // Starts the first prescription with the operator's department and doctor
            // (ZnPublicClass.StrKs, StrCzy).
            NewCf();
            // Set after NewCf, whose ShowRow writes CF_LX into myComboBox6 and would undo it.
            // ReadRow later carries "中" into the row, and HandleMouse1 adds drugs as 中药 from then
            // on.
            if (startArgument == "中") myComboBox6.Text = "中";
        }

        /// <summary>
        /// Binds a table to a grid: the binding source gets the table, and a C1FlexGrid or a
        /// DataGridView gets the binding source (any other control type fails the cast).
        /// SetCaptions then applies the caption list. Rebinding a source to a new table raises its
        /// ListChanged with Reset, which refreshes the tab title or, for the item lines, the total.
        /// </summary>
        private static void Bind(Control grid, BindingSource bs, DataTable dt, string strCaptions)
        {
            bs.DataSource = dt;
            if (grid is C1FlexGrid fg) fg.DataSource = bs; else ((DataGridView)grid).DataSource = bs;
            Configuration.Models.Cfgl.SetCaptions(grid, strCaptions);
        }

        /// <summary>Reloads today's prescriptions, the templates, the waiting patients, the fee packages and the patient's history.</summary>
        private void RefreshGridData()
        {
            // Only today: both dates are DateTime.Today and the third argument is empty. A null
            // result falls back to an empty table with cf_cfmxbx's columns.
            dataTable2 = cfgl.GetCfList(DateTime.Today, DateTime.Today, "") ?? dataTable3.Clone();
            Bind(flexGrid3, bindingSource2, dataTable2, "CF_CFH:处方号,CF_XM:姓名,CF_LX:类别,CF_CBZD:诊断,CF_HJ:金额,CF_ZT:状态,CF_YS:医生");
            dataTable4 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from CF_CFMAIN order by CF_MC") ?? new DataTable();
            dataTable4.TableName = "CF_CFMAIN";
            Bind(flexGrid4, bindingSource3, dataTable4, "CF_MC:模板名称,CF_LX:类别,CF_CBZD:诊断,CF_HJ:金额");
            // Only registrations still 待诊, oldest id first.
            dataTable8 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from yy_ghb where zt = N'待诊' order by id") ?? new DataTable();
            dataTable8.TableName = "yy_ghb";
            Bind(flexGrid6, bindingSource7, dataTable8, "xm:姓名,xb:性别,nl:年龄,ks:科室,ys:医生,ghrq:挂号日期");
            // Ordered by FYID and then id, so each package's lines sit together in the grid.
            dataTable9 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from CF_FYTCB order by FYID, id") ?? new DataTable();
            Bind(flexGrid7, bindingSource8, dataTable9, "FYID:套餐,XMMC:项目,DW:单位,SL:数量,DJ:单价,JE:金额");
            // The history follows the name that is in myTextBox1 now.
            LoadHistory();
        }

        /// <summary>The earlier prescriptions of the patient on screen.</summary>
        private void LoadHistory()
        {
            // Matched by the trimmed name alone, newest id first; an empty name box matches
            // prescriptions whose CF_XM is empty. Null gives an empty table with cf_cfmxbx's
            // columns, so the caption list still finds its columns.
            dataTable5 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from cf_cfmxbx where CF_XM = @xm order by ID desc",
                new[] { new System.Data.SqlClient.SqlParameter("@xm", myTextBox1.Text.Trim()) }) ?? dataTable3.Clone();
            Bind(flexGrid5, bindingSource4, dataTable5, "CF_CFRQ:日期,CF_CFH:处方号,CF_LX:类别,CF_CBZD:诊断,CF_HJ:金额,CF_ZT:状态");
        }

        /// <summary>An empty prescription of the operator's department.</summary>
        private void NewCf()
        {
            // The single-row table is emptied first, so currentRow stays its only row.
            dataTable3.Rows.Clear();
            currentRow = dataTable3.NewRow();
            // Keeps the kind chosen in the combo; with an empty combo the kind is "西".
            currentRow["CF_LX"] = myComboBox6.Text.Length > 0 ? myComboBox6.Text : "西";
            currentRow["CF_CFZ"] = treatmentType;
            currentRow["CF_FKFS"] = "自费";
            // Doses start at 1, and ReadRow never stores less than 1 either.
            currentRow["CF_TS"] = 1;
            // Department and doctor default to the logged-in operator's.
            currentRow["CF_KS"] = ZnPublicClass.StrKs;
            currentRow["CF_YS"] = ZnPublicClass.StrCzy;
            dataTable3.Rows.Add(currentRow);
            // Detaches from any registration, so a later save no longer marks it 已诊.
            number1 = 0;
            // The starting item table from cfgl replaces the lines; ShowItems rebinds them and
            // recomputes the total.
            ShowItems(cfgl.GetCfqNew());
            // Pushes the defaults onto the controls, overwriting any patient typed before.
            ShowRow();
            // Cleared last, so the lines just shown count as unchanged.
            drugsChanged = false;
        }

        /// <summary>A saved prescription shown again (its row and items), to read or change.</summary>
        private void LoadCf(DataRow dr)
        {
            // ImportRow copies the row's values and state into dataTable3, so edits here do not
            // touch today's list until it is reloaded.
            dataTable3.Rows.Clear();
            dataTable3.ImportRow(dr);
            currentRow = dataTable3.Rows[0];
            // The lines come from the row's CF_CFQX text, the same form cfgl.DtToString writes for
            // templates.
            ShowItems(cfgl.GetCfq(currentRow["CF_CFQX"]));
            ShowRow();
            drugsChanged = false;
        }

        /// <summary>
        /// Replaces the item lines with a new table and rebinds the item grid with its captions.
        /// </summary>
        private void ShowItems(DataTable dt)
        {
            // The field is set before Bind because HandleList1Changed, which runs on the rebind
            // and on the call below, reads it.
            dataTable1 = dt;
            Bind(dataGridView1, bindingSource1, dataTable1, "XH:序号,LX:类别,XY_YM:名称,XY_GG:规格,XY_DW:单位,XY_DJL:单剂量,XY_ZJL:数量,XY_SJ:单价,XY_SE:金额,XY_YH:用法");
            // Called directly with Reset so the line amounts and numEditBox2's total are worked
            // out for the new lines without marking the prescription changed. Only non-Reset
            // changes set drugsChanged, and the XY_SE writes inside are swallowed by the flag1
            // guard.
            HandleList1Changed(bindingSource1, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Copies currentRow onto the controls; DBNull shows as an empty text.
        /// </summary>
        private void ShowRow()
        {
            // The state (CF_ZT) goes to label17, which ReadRow does not read back.
            for (int i = 0; i < rowColumns.Length; i++) rowControls[i].Text = currentRow[rowColumns[i]].ToString();
            label17.Text = currentRow["CF_ZT"].ToString();
        }

        /// <summary>
        /// Copies the controls back into currentRow; each command that hands the row to a dialog or
        /// saves it calls this first.
        /// </summary>
        private void ReadRow()
        {
            for (int i = 0; i < rowColumns.Length; i++)
            {
                // The prescription number is not taken from myTextBox6. It stays as the row holds
                // it, and the H command's dialog edits the row directly.
                if (rowColumns[i] == "CF_CFH") continue;
                string s = rowControls[i].Text.Trim();
                // All other columns get the trimmed text. Doses become an integer of at least 1,
                // so "0" or "-3" is stored as 1.
                currentRow[rowColumns[i]] = rowColumns[i] == "CF_TS" ? (object)Math.Max(1, ZnGeneral.GetValueInt(s)) : s;
            }
        }

        /// <summary>Adds an item line: kind (西药/中药/检查), code, name, spec, unit and price; a herb's amount is one dose times the doses.</summary>
        private void AddItem(string strLx, object xmbm, object mc, object gg, object dw, object dj)
        {
            // Each new line starts at one unit per dose (XY_DJL 1). A 中药 line's quantity is the
            // doses, at least 1; any other kind's is 1. With doses 7 and price 2.30, a herb line
            // comes to 7 × 2.30 = 16.10.
            DataRow dr = dataTable1.NewRow();
            dr["LX"] = strLx;
            dr["XMBM"] = xmbm;
            dr["XY_YM"] = mc;
            dr["XY_GG"] = gg;
            dr["XY_DW"] = dw;
            dr["XY_SJ"] = ZnGeneral.GetValueDecimal(dj);
            dr["XY_DJL"] = 1m;
            dr["XY_ZJL"] = strLx == "中药" ? Math.Max(1, ZnGeneral.GetValueInt(numEditBox1.Text)) : 1m;
            // Adding the row raises ListChanged, so HandleList1Changed fills XY_SE, updates the
            // total and marks the prescription changed.
            dataTable1.Rows.Add(dr);
            drugRowCount = dataTable1.Rows.Count;
        }

        /// <summary>Adds the item lines of a saved prescription or template (its CF_CFQX text).</summary>
        private void AddItems(object strCfqx)
        {
            // Lines are appended after the existing ones, and a line already present is added
            // again; each import raises ListChanged, so the total follows.
            foreach (DataRow dr in cfgl.GetCfq(strCfqx).Rows) dataTable1.ImportRow(dr);
        }

        /// <summary>
        /// The row behind a list's current position.
        /// </summary>
        private DataRow Current(BindingSource bs)
        {
            // Null when nothing is selected or the list is empty.
            return bs.Current is DataRowView v ? v.Row : null;
        }

        /// <summary>The patient of a registration (yy_ghb) on the prescription.</summary>
        private void SetPatient(DataRow drGh)
        {
            // No selection does nothing.
            if (drGh == null) return;
            // A saved prescription, or one with unsaved lines, is replaced by a new one, so the
            // registration's patient is never written onto it.
            if (drugsChanged || currentRow["ID"] != DBNull.Value) NewCf();
            myTextBox1.Text = drGh["xm"].ToString();
            myComboBox1.Text = drGh["xb"].ToString();
            myTextBox2.Text = drGh["nl"].ToString();
            // Department and doctor are taken only when the registration has them; otherwise
            // NewCf's operator defaults stay.
            if (drGh["ks"].ToString().Length > 0) myComboBox2.Text = drGh["ks"].ToString();
            if (drGh["ys"].ToString().Length > 0) myComboBox3.Text = drGh["ys"].ToString();
            // Remembered for SaveCf, which marks this registration 已诊.
            number1 = ZnGeneral.GetValueInt(drGh["id"]);
            LoadHistory();
            // Any earlier prescription under the same name makes this a return visit: two history
            // rows give "复", none gives "初".
            myComboBox5.Text = dataTable5.Rows.Count > 0 ? "复" : "初";
        }

        /// <summary>
        /// Adds the drug selected in the catalogue as a line.
        /// </summary>
        private void HandleMouse1(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource5);
            // On a herbal prescription (kind combo "中") the drug becomes a 中药 line, so its
            // quantity is the doses; otherwise it becomes a 西药 line.
            if (dr != null) AddItem(myComboBox6.Text == "中" ? "中药" : "西药", dr["ypbm"], dr["ypmc"], dr["gg"], dr["xdw"], dr["lsj"]);
        }

        /// <summary>
        /// Adds the selected fee item as a line.
        /// </summary>
        private void HandleMouse2(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource6);
            // A fee item becomes a 检查 line with no spec, unit 次 and quantity 1.
            if (dr != null) AddItem("检查", dr["xmbm"], dr["xmmc"], "", "次", dr["dj"]);
        }

        /// <summary>
        /// Loads the prescription clicked in today's list in place of the one on screen.
        /// </summary>
        private void HandleMouse3(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource2);
            if (dr != null) LoadCf(dr);
        }

        /// <summary>A template's items, diagnosis and advice go onto the prescription.</summary>
        private void HandleMouse4(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource3);
            if (dr == null) return;
            AddItems(dr["CF_CFQX"]);
            // Diagnosis and advice come from the template only when their boxes are empty, so
            // typed text wins; the lines are added in any case.
            if (myTextBox3.Text.Length == 0) myTextBox3.Text = dr["CF_CBZD"].ToString();
            if (myTextBox8.Text.Length == 0) myTextBox8.Text = dr["CF_YZ"].ToString();
        }

        /// <summary>The items of one of the patient's earlier prescriptions are prescribed again.</summary>
        private void HandleMouse5(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource4);
            // The lines are appended to the current ones, not put in their place.
            if (dr != null) AddItems(dr["CF_CFQX"]);
        }

        /// <summary>
        /// Takes the waiting registration clicked as the patient.
        /// </summary>
        private void HandleMouse6(object sender, MouseEventArgs e)
        {
            SetPatient(Current(bindingSource7));
        }

        /// <summary>Every item of the package clicked.</summary>
        private void HandleMouse7(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource8);
            if (dr == null) return;
            // Single quotes in FYID are doubled for the filter expression, so a value such as O'B
            // still matches.
            foreach (DataRow d in dataTable9.Select("FYID='" + dr["FYID"].ToString().Replace("'", "''") + "'"))
            {
                AddItem("检查", d["XMBM"], d["XMMC"], "", d["DW"], d["DJ"]);
                // AddItem gave quantity 1; the package's SL replaces it, with a floor of 1: SL 0
                // gives 1, SL 2.5 gives 2.5. The write raises ListChanged, so the amount follows.
                dataTable1.Rows[dataTable1.Rows.Count - 1]["XY_ZJL"] = Math.Max(1m, ZnGeneral.GetValueDecimal(d["SL"]));
            }
        }

        /// <summary>Double-click on an item line: its usage (用法 column) or unit (单位) is chosen, else its quantity entered by hand.</summary>
        private void HandleMouse8(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource1);
            if (dr == null) return;
            // The column is known by its DataPropertyName. Without a current cell the name is
            // empty, which opens the quantity dialog.
            string strCol = dataGridView1.CurrentCell == null ? "" : dataGridView1.CurrentCell.OwningColumn.DataPropertyName;
            // Each dialog writes its result into the line only on OK, and the quantity dialog's
            // value is cast to decimal. The write raises ListChanged, so the amount and the total
            // follow.
            if (strCol == "XY_YH")
                using (var frm = new ListSettingsForm("处方用法", "用法")) { if (frm.ShowDialog(this) == DialogResult.OK) dr["XY_YH"] = frm.StrYf; }
            else if (strCol == "XY_DW")
                using (var frm = new UnitSelectForm(dr)) { if (frm.ShowDialog(this) == DialogResult.OK) dr["XY_DW"] = frm.StrDw; }
            else
                using (var frm = new FySgsfForm(dr)) { if (frm.ShowDialog(this) == DialogResult.OK) dr["XY_ZJL"] = (decimal)frm.Quantity; }
        }

        /// <summary>
        /// Filters the list under a search box as its text changes.
        /// </summary>
        private void HandleTextBox(TextBox tb)
        {
            // Each search box filters its list through BsQueryAll over two columns: drugs by name
            // and code, fee items by name and code, today's prescriptions by patient and number,
            // and templates by CF_MC and CF_PYM. Any other box does nothing.
            if (tb == textBox2) ZnGeneral.BsQueryAll(tb.Text, new[] { "ypmc", "ypbm" }, bindingSource5);
            else if (tb == textBox3) ZnGeneral.BsQueryAll(tb.Text, new[] { "xmmc", "xmbm" }, bindingSource6);
            else if (tb == textBox6) ZnGeneral.BsQueryAll(tb.Text, new[] { "CF_XM", "CF_CFH" }, bindingSource2);
            else if (tb == textBox7) ZnGeneral.BsQueryAll(tb.Text, new[] { "CF_MC", "CF_PYM" }, bindingSource3);
        }

        /// <summary>Doses or kind changed: a herbal prescription's amounts are one dose times the doses.</summary>
        private void HandleControlChanged(object sender, EventArgs e)
        {
            // Only for a herbal prescription (kind combo "中") and once a line table exists; other
            // kinds keep their quantities.
            if (dataTable1 == null || myComboBox6.Text != "中") return;
            // Doses below 1 count as 1.
            int iTs = Math.Max(1, ZnGeneral.GetValueInt(numEditBox1.Text));
            // Deleted rows are skipped because reading their values throws. Only 中药 lines are
            // rescaled, so 中成药 and 检查 lines keep their quantities; with XY_DJL 10 and doses 7,
            // XY_ZJL becomes 70.
            foreach (DataRow dr in dataTable1.Rows)
                if (dr.RowState != DataRowState.Deleted && dr["LX"].ToString() == "中药") dr["XY_ZJL"] = ZnGeneral.GetValueDecimal(dr["XY_DJL"]) * iTs;
        }

        /// <summary>The item lines changed: each line's amount and the prescription's total follow.</summary>
        private void HandleList1Changed(object sender, ListChangedEventArgs e)
        {
            // Skips nested calls raised by its own writes, and calls that come before any line
            // table exists.
            if (flag1 || dataTable1 == null) return;
            flag1 = true;
            try
            {
                // The total is rebuilt from all live lines each time, not adjusted by the one
                // change.
                newDrugCost = 0;
                foreach (DataRow dr in dataTable1.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    // Each amount is price × quantity rounded to 2 places. Math.Round on decimal
                    // rounds halves to even, so 0.0125 × 2 = 0.025 gives 0.02, while 3.333 × 3 =
                    // 9.999 gives 10.00.
                    decimal d = Math.Round(ZnGeneral.GetValueDecimal(dr["XY_SJ"]) * ZnGeneral.GetValueDecimal(dr["XY_ZJL"]), 2);
                    // Written only when it differs, so an unchanged line raises no further change.
                    if (ZnGeneral.GetValueDecimal(dr["XY_SE"]) != d) dr["XY_SE"] = d;
                    newDrugCost += d;
                }
                // The total is shown with two decimals in numEditBox2.
                numEditBox2.Text = newDrugCost.ToString("0.00");
                // A Reset, as sent by ShowItems or a rebind, leaves the flag alone; added,
                // changed, moved or deleted lines set it.
                if (e.ListChangedType != ListChangedType.Reset) drugsChanged = true;
            }
            finally { flag1 = false; }
        }

        /// <summary>
        /// Puts a list's row count in its tab's title.
        /// </summary>
        private void CountTab(TabPage tp, BindingSource bs)
        {
            // The text before the first '(' is the base title, so an old count is dropped:
            // "药品(12)" becomes "药品" and then, with 5 rows, "药品(5)"; with no rows the bare title
            // stays.
            string s = tp.Text.Split('(')[0];
            // bs.Count counts the rows the source shows, so a filter on the source lowers it.
            tp.Text = bs.Count > 0 ? s + "(" + bs.Count + ")" : s;
        }

        /// <summary>
        /// Each list's count goes to its own tab: today's prescriptions to tabPage3, templates to
        /// tabPage4, history to tabPage5, drugs to tabPage1, fee items to tabPage2, waiting
        /// patients to tabPage6 and packages to tabPage7.
        /// </summary>
        private void HandleList2Changed(object sender, ListChangedEventArgs e) { CountTab(tabPage3, bindingSource2); }
        private void HandleList3Changed(object sender, ListChangedEventArgs e) { CountTab(tabPage4, bindingSource3); }
        private void HandleList4Changed(object sender, ListChangedEventArgs e) { CountTab(tabPage5, bindingSource4); }
        private void HandleList5Changed(object sender, ListChangedEventArgs e) { CountTab(tabPage1, bindingSource5); }
        private void HandleList6Changed(object sender, ListChangedEventArgs e) { CountTab(tabPage2, bindingSource6); }
        private void HandleList7Changed(object sender, ListChangedEventArgs e) { CountTab(tabPage6, bindingSource7); }
        private void HandleList8Changed(object sender, ListChangedEventArgs e) { CountTab(tabPage7, bindingSource8); }

        /// <summary>
        /// Re-fits the item grid after the layout changes.
        /// </summary>
        private void ReloadSplitLayout()
        {
            dataGridView1.AutoResizeColumns();
        }

        /// <summary>
        /// The workstation's commands: N new, S save, E change the prescription chosen in today's list, D delete, F charge,
        /// T template, M save as template, J earlier exam slip, K exam order, L common prescription, Q waiting patient,
        /// C first/return visit, H prescription number, Z diagnosis, V call the patient, 1-3, 6, 7 settings.
        /// </summary>
        private void RunCommand(string strCmd)
        {
            // Unknown commands fall through and do nothing.
            switch (strCmd)
            {
                case "N":
                    // Unsaved lines are dropped only after FrmNewTs returns OK; any other result
                    // keeps the prescription on screen.
                    if (drugsChanged)
                        using (var ts = new FrmNewTs()) if (ts.ShowDialog(this) != DialogResult.OK) return;
                    NewCf();
                    break;
                case "S": SaveCf(); break;
                case "E":
                    // Only a row selected in today's list can be loaded.
                    if (Current(bindingSource2) == null) { ZnGeneral.JbMess("请在今日处方中选择要修改的处方！"); return; }
                    LoadCf(Current(bindingSource2));
                    break;
                case "D": DeleteCf(); break;
                case "F": ChargeCf(); break;
                case "T":
                    // ReadRow and the CF_CFQX text give FzForm the whole prescription as it is on
                    // screen.
                    ReadRow();
                    currentRow["CF_CFQX"] = cfgl.DtToString(dataTable1);
                    using (var fz = new FzForm(currentRow["CF_LX"].ToString(), true) { drCfmain = currentRow })
                        if (fz.ShowDialog(this) == DialogResult.OK)
                        {
                            // FzForm works on currentRow. On OK, its CF_CFQX lines and its other
                            // columns are read back onto the screen, and the prescription counts
                            // as changed.
                            ShowItems(cfgl.GetCfq(currentRow["CF_CFQX"]));
                            ShowRow();
                            drugsChanged = true;
                        }
                    break;
                case "M":
                    ReadRow();
                    // The template is a new row of the templates table: kind, department, doctor,
                    // diagnosis, doses and advice copied from the prescription, its lines as
                    // CF_CFQX text, the current total and the time.
                    DataRow drMb = dataTable4.NewRow();
                    foreach (string c in new[] { "CF_LX", "CF_KS", "CF_YS", "CF_CBZD", "CF_TS", "CF_YZ" }) drMb[c] = currentRow[c];
                    drMb["CF_CFQX"] = cfgl.DtToString(dataTable1);
                    drMb["CF_HJ"] = newDrugCost;
                    drMb["CF_CFRQ"] = DateTime.Now;
                    // FrmFzAddEdit gets the table and the row; the lists are reloaded whatever its
                    // result.
                    using (var fa = new FrmFzAddEdit(dataTable4, drMb)) fa.ShowDialog(this);
                    RefreshGridData();
                    break;
                case "J":
                    // Reloaded first so the dialog sees the current patient's earlier
                    // prescriptions; on OK the chosen one's lines are appended.
                    LoadHistory();
                    using (var jc = new Frm调检查单(dataTable5))
                        if (jc.ShowDialog(this) == DialogResult.OK && jc.DrRun != null) AddItems(jc.DrRun["CF_CFQX"]);
                    break;
                case "K":
                    // Locals carry the tables into the ref parameters. Lines the dialog adds to
                    // the table it was given land in dataTable1, which is the same object; a
                    // different table assigned to the ref is not taken back into the field.
                    DataTable dtSrc = dataTable7, dtResult = dataTable1;
                    using (var fz = new Frm辅助检查单("检查", myTextBox1.Text, myComboBox1.Text, myTextBox2.Text, myTextBox3.Text, ref dtSrc, ref dtResult, DateTime.Now))
                        fz.ShowDialog(this);
                    break;
                case "L":
                    // Acts only when toolButton11's Tag holds a DataRow. Its zl_mc and zl_lfsm are
                    // appended to the advice with spaces, and the trim drops the leading space of
                    // an empty box: zl_mc "A" and zl_lfsm "B" turn "" into "A B".
                    if (toolButton11.Tag is DataRow drLf)
                        myTextBox8.Text = (myTextBox8.Text + " " + drLf["zl_mc"] + " " + drLf["zl_lfsm"]).Trim();
                    break;
                case "Q":
                    // On OK the registration row chosen in the dialog becomes the patient through
                    // SetPatient; the lists are reloaded either way.
                    using (var gh = new RegistrationForm { _strCfz = "cf_cfmxbx" })
                        if (gh.ShowDialog(this) == DialogResult.OK) SetPatient(gh.RegistrationRowProperty);
                    RefreshGridData();
                    break;
                case "C":
                    // ReadRow runs first, so the dialog sees the screen's values. On OK the dialog
                    // has set CF_CFZ on the row, which is copied back to its combo.
                    ReadRow();
                    using (var fc = new Frm初复诊选择(currentRow) { _strCfz = "cf_cfmxbx" })
                        if (fc.ShowDialog(this) == DialogResult.OK) myComboBox5.Text = currentRow["CF_CFZ"].ToString();
                    break;
                case "H":
                    // Kind "中" gives "Z" and any other kind "X". On OK the number the dialog put
                    // on currentRow is shown in myTextBox6.
                    using (var fh = new FrmCfhEdit(currentRow["CF_LX"].ToString() == "中" ? "Z" : "X", currentRow))
                        if (fh.ShowDialog(this) == DialogResult.OK) myTextBox6.Text = currentRow["CF_CFH"].ToString();
                    break;
                case "Z":
                    // The dialog gets the diagnosis box and the code and name list from
                    // tb_icd10mc, or an empty table on null.
                    using (var fq = new FrmZZquery(myTextBox3, TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select BM, MC from tb_icd10mc order by BM") ?? new DataTable()))
                        fq.ShowDialog(this);
                    break;
                case "V":
                    // A patient name is required before calling.
                    if (myTextBox1.Text.Trim().Length == 0) { ZnGeneral.JbMess("请先选择病人！"); return; }
                    // The text read out names the patient and the department: 请{姓名}到{科室}就诊.
                    using (var fs = new FrmSoundSet(new[] { "请" + myTextBox1.Text.Trim() + "到" + myComboBox2.Text + "就诊" })) fs.ShowDialog(this);
                    break;
                case "1": using (var f1 = new FrmCfqColSet()) f1.ShowDialog(this); break;
                case "2": using (var f2 = new RelationSettingsForm()) f2.ShowDialog(this); break;
                case "3":
                    // The package settings need a fee item selected in that list; its code opens
                    // them, and the lists are then reloaded so new package lines appear.
                    DataRow drTc = Current(bindingSource6);
                    if (drTc == null) { ZnGeneral.JbMess("请先在检查治疗项目中选择套餐项目！"); return; }
                    using (var f3 = new FyTcszForm(drTc["xmbm"].ToString())) f3.ShowDialog(this);
                    RefreshGridData();
                    break;
                case "6":
                    // Each drug name returned adds one 中成药 line per catalogue row with that exact
                    // name: none if no row matches, two if two rows share the name. Quotes are
                    // doubled for the filter, and HandleControlChanged leaves these lines at
                    // quantity 1.
                    using (var f6 = new FrmZcycfYpSel())
                        if (f6.ShowDialog(this) == DialogResult.OK && f6.StrYpxm != null)
                            foreach (string strYp in f6.StrYpxm)
                                foreach (DataRow dr in dataTable6.Select("ypmc='" + strYp.Replace("'", "''") + "'"))
                                    AddItem("中成药", dr["ypbm"], dr["ypmc"], dr["gg"], dr["xdw"], dr["lsj"]);
                    break;
                case "7": using (var f7 = new FrmZnSound()) f7.ShowDialog(this); break;
            }
        }

        /// <summary>
        /// Saves the prescription on screen. Paid by member card, the card's balance must cover it together with the
        /// card's other unpaid prescriptions (预存款验证).
        /// </summary>
        private void SaveCf()
        {
            // Screen values go into the row first, so the checks and the save see them.
            ReadRow();
            // Only for payment 会员卡: the card must exist in da_hyinfo and its balance must cover
            // this prescription plus the card's other unpaid ones.
            if (currentRow["CF_FKFS"].ToString() == "会员卡")
            {
                DataTable dtHy = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from da_hyinfo where hykh = @kh",
                    new[] { new System.Data.SqlClient.SqlParameter("@kh", currentRow["CF_HYKH"].ToString()) });
                if (dtHy == null || dtHy.Rows.Count == 0) { ZnGeneral.JbMess("会员卡号不存在！"); return; }
                // Takes the card's other unpaid prescriptions (CF_ZT 未收费) and leaves this one out
                // by ID, so a re-save is not counted twice; SQL's sum is NULL when there are none.
                object o = TorbeTro.MyDataConnection.DbHelperMsSql.GetSingle("", "select sum(CF_HJ) from cf_cfmxbx where CF_HYKH = @kh and CF_ZT = N'未收费' and ID <> @id",
                    new System.Data.SqlClient.SqlParameter("@kh", currentRow["CF_HYKH"].ToString()), new System.Data.SqlClient.SqlParameter("@id", ZnGeneral.GetValueInt(currentRow["ID"])));
                patientDrugCost = ZnGeneral.GetValueDecimal(o);
                decimal dYe = ZnGeneral.GetValueDecimal(dtHy.Rows[0]["ye"]);
                // Compared with newDrugCost, the on-screen total, not the saved CF_HJ. With a
                // balance of 500 and other unpaid prescriptions of 420, a prescription of 100
                // makes 520 > 500 and is refused; at 80 the sum equals 500 and passes.
                if (patientDrugCost + newDrugCost > dYe)
                {
                    ZnGeneral.JbMess(string.Format("会员卡余额不足！余额 {0:0.00}，未收费处方 {1:0.00}，本处方 {2:0.00}", dYe, patientDrugCost, newDrugCost));
                    return;
                }
            }
            // A non-empty message from cfgl.SaveCf means the save failed; it is shown and nothing
            // else changes.
            string strMess = cfgl.SaveCf(currentRow, dataTable1);
            if (strMess.Length > 0) { ZnGeneral.JbMess(strMess); return; }
            // A patient taken from a registration closes it as 已诊; with number1 at 0 nothing is
            // updated.
            if (number1 > 0)
                TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "update yy_ghb set zt = N'已诊' where id = @id", new System.Data.SqlClient.SqlParameter("@id", number1));
            drugsChanged = false;
            // The row goes back onto the controls and the lists reload, so today's list reflects
            // the save.
            ShowRow();
            RefreshGridData();
            ZnGeneral.JbMess("处方已保存：" + currentRow["CF_CFH"]);
        }

        /// <summary>
        /// Deletes the saved prescription on screen after a yes, unless it has been paid.
        /// </summary>
        private void DeleteCf()
        {
            // A prescription never saved is simply cleared.
            if (currentRow["ID"] == DBNull.Value) { NewCf(); return; }
            // Paid prescriptions are kept.
            if (currentRow["CF_ZT"].ToString() == "已收费") { ZnGeneral.JbMess("已收费的处方不能删除！"); return; }
            // Nothing happens unless the answer is yes.
            if (!ZnGeneral.JbMess("确定删除处方 " + currentRow["CF_CFH"] + " 吗？", "yesno")) return;
            // The counter entry is removed before the row is deleted from the database; the screen
            // then starts afresh and the lists reload.
            Configuration.Models.Cfgl.RemoveFromCounter(currentRow);
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(currentRow);
            NewCf();
            RefreshGridData();
        }

        /// <summary>
        /// Charges the saved prescription: by member card (ChargeForm: the amount taken from the card's balance, a purchase
        /// in da_hyxf) or at the settlement (MzfyForm: paid and owed).
        /// </summary>
        private void ChargeCf()
        {
            // Charging works from the saved CF_HJ, so a new or changed prescription has to be
            // saved first; a paid one is refused next.
            if (currentRow["ID"] == DBNull.Value || drugsChanged) { ZnGeneral.JbMess("请先保存处方！"); return; }
            if (currentRow["CF_ZT"].ToString() == "已收费") { ZnGeneral.JbMess("该处方已收费！"); return; }
            decimal dJe = ZnGeneral.GetValueDecimal(currentRow["CF_HJ"]);
            string strKh = currentRow["CF_HYKH"].ToString();
            // The card row is read on both paths, and MzfyForm gets it too. Null becomes an empty
            // table, which for card payment means the card does not exist.
            DataTable dtHy = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from da_hyinfo where hykh = @kh",
                new[] { new System.Data.SqlClient.SqlParameter("@kh", strKh) }) ?? new DataTable();
            // dOwed starts at 0, and each path sets dPaid before it is used.
            decimal dPaid, dOwed = 0;
            if (currentRow["CF_FKFS"].ToString() == "会员卡")
            {
                if (dtHy.Rows.Count == 0) { ZnGeneral.JbMess("会员卡号不存在！"); return; }
                // ChargeForm gets the total and returns the amount to take from the card in
                // decKlye; cancelling stops here with nothing changed.
                using (var fc = new ChargeForm(dJe))
                {
                    if (fc.ShowDialog(this) != DialogResult.OK) return;
                    dPaid = fc.decKlye;
                }
                // The amount may not exceed the balance; the balance is then lowered by it and the
                // purchase recorded in da_hyxf.
                if (dPaid > ZnGeneral.GetValueDecimal(dtHy.Rows[0]["ye"])) { ZnGeneral.JbMess("会员卡余额不足！"); return; }
                TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "update da_hyinfo set ye = ye - @je where hykh = @kh",
                    new System.Data.SqlClient.SqlParameter("@je", dPaid), new System.Data.SqlClient.SqlParameter("@kh", strKh));
                TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "insert into da_hyxf (hykh, je, rq) values (@kh, @je, @rq)",
                    new System.Data.SqlClient.SqlParameter("@kh", strKh), new System.Data.SqlClient.SqlParameter("@je", dPaid), new System.Data.SqlClient.SqlParameter("@rq", DateTime.Now));
                // What the card did not cover is owed, never below 0: with a total of 120, paying
                // 100 leaves 20 owed and paying 150 leaves 0.
                dOwed = Math.Max(0, dJe - dPaid);
            }
            else
            {
                // MzfyForm gets the total, the card number, the patient's name, the row's table,
                // the lines and the card row; cancelling stops with nothing changed.
                using (var fy = new MzfyForm(dJe, 0, dJe, strKh, 0, false, currentRow["CF_XM"].ToString(), 0, dataTable3, dataTable1, dtHy, null, null, null, dJe, null))
                {
                    if (fy.ShowDialog(this) != DialogResult.OK) return;
                    dOwed = fy.ArrearsAmount;
                    // Paid is the total less the discount and the debt: 200 − 20 − 30 = 150.
                    dPaid = fy.TotalAmount - fy.DiscountAmount - dOwed;
                }
            }
            // Marked paid, by the operator, now, with the paid and owed amounts; RunDataEdit
            // writes the row and AcceptChanges then marks it unchanged.
            currentRow["CF_ZT"] = "已收费";
            currentRow["CF_SFY"] = ZnPublicClass.StrCzy;
            currentRow["CF_SFRQ"] = DateTime.Now;
            currentRow["CF_GRJF"] = dPaid;
            currentRow["XFJE"] = dOwed;
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(currentRow);
            currentRow.AcceptChanges();
            new IxleRen.YkClass.RcYf().Paid(currentRow["CF_CFH"].ToString(), false);
            // A patient brought by a marketer (营销患者, YX_FZXXB) earns the marketer his rate of what was paid (YX_YGTCB).
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "insert into YX_YGTCB (hyid, xm, cfh, je, tcje, rq, zt) select f.hyid, f.xm, @cfh, @je, round(@je * coalesce(h.tcbl, 0) / 100, 2), @rq, N'正常' " +
                "from YX_FZXXB f join YX_HYXXB h on h.id = f.hyid where f.xm = @xm and coalesce(h.zt, N'在职') <> N'离职'",
                new System.Data.SqlClient.SqlParameter("@cfh", currentRow["CF_CFH"].ToString()), new System.Data.SqlClient.SqlParameter("@je", dPaid),
                new System.Data.SqlClient.SqlParameter("@rq", DateTime.Now), new System.Data.SqlClient.SqlParameter("@xm", currentRow["CF_XM"].ToString()));
            // The row, now 已收费, goes back onto the screen and the lists reload; the message shows
            // the amount paid and, when above 0, the debt.
            ShowRow();
            RefreshGridData();
            ZnGeneral.JbMess(string.Format("收费成功：实收 {0:0.00}{1}", dPaid, dOwed > 0 ? string.Format("，欠费 {0:0.00}", dOwed) : ""));
        }
        #endregion
	}
}
