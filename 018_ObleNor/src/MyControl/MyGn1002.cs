/*
 * Displays one DataRow as a read-only form of 22 labelled text boxes inside a single docked group
 * box. Assigning Dr1002 is the only way data gets in. The setter stores the row and calls TextFz,
 * which clears every box for a null row and otherwise copies each column's trimmed text into its
 * box. Five coded columns pass through MyIClass.GetCs with the column name as the first argument,
 * and two flag columns become yes or no text. The control keeps no state beyond the current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ObleNor.MyClass;

namespace ObleNor.MyControl
{
	/// <summary>
	/// Holds the last assigned row and the text boxes that mirror it; the boxes are public fields,
	/// so a host can read or restyle them directly.
	/// </summary>
	public class MyGn1002 : System.Windows.Forms.UserControl
	{
        #region 变量及属性

        /// <summary>
        /// Backing field for Dr1002; it stays null until a row is assigned, and null is also the
        /// value TextFz treats as "show nothing".
        /// </summary>
        private DataRow _dr1002 = null;

        /// <summary>
        /// 1002表某行记录
        /// </summary>
        public DataRow Dr1002
        {
            get { return _dr1002; }
            set
            {
                _dr1002 = value;
                // The refresh runs on every assignment, including null or the same row again;
                // there is no change check, so the boxes always match the last value set.
                TextFz();
            }
        }

        #endregion
        #region 控件
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Each public box maps to one column; InitializeComponent makes them read-only, and in
        /// this class only TextValue and TextEmpty write their Text.
        /// </summary>
        public TorbeTro.MyControl.MyTextBox TUTCODE;
        public TorbeTro.MyControl.MyTextBox TPSMKIN;
        public TorbeTro.MyControl.MyTextBox TSICODE;
        public TorbeTro.MyControl.MyTextBox TNEWARRIAL;
        public TorbeTro.MyControl.MyTextBox TCOUNMLIV;
        public TorbeTro.MyControl.MyTextBox TCARDCODE;
        public TorbeTro.MyControl.MyTextBox TICCODE;
        public TorbeTro.MyControl.MyTextBox TDUTYCODE;
        public TorbeTro.MyControl.MyTextBox TPSAGE;
        public TorbeTro.MyControl.MyTextBox TPSSEX;
        public TorbeTro.MyControl.MyTextBox TPSIDCD;
        public TorbeTro.MyControl.MyTextBox TUTNAME;
        public TorbeTro.MyControl.MyTextBox TPSNAME;
        public TorbeTro.MyControl.MyTextBox TPSCODE;
        public TorbeTro.MyControl.MyTextBox TMEDDEALTYPE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public TorbeTro.MyControl.MyTextBox TGWYLB;
        private System.Windows.Forms.Label label6;
        public TorbeTro.MyControl.MyTextBox TOMFLEFT;
        private System.Windows.Forms.Label label7;
        public TorbeTro.MyControl.MyTextBox TCLCLEFT;
        private System.Windows.Forms.Label label9;
        public TorbeTro.MyControl.MyTextBox TSPCLCLEFT;
        private System.Windows.Forms.Label label5;
        public TorbeTro.MyControl.MyTextBox TSMFLEFT;
        private System.Windows.Forms.Label label4;
        public TorbeTro.MyControl.MyTextBox TBMFLEFT;
        private System.Windows.Forms.Label label3;
        public TorbeTro.MyControl.MyTextBox TSICKCODESTR;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before Dr1002 is set, because TextValue and TextEmpty
        /// dereference the boxes it creates; until then every box shows its default empty text.
        /// </summary>
        public MyGn1002()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

       

        /// <summary>
        /// Single refresh path: a null row goes to TextEmpty, any other row to TextValue.
        /// </summary>
        private void TextFz()
        {
            if (_dr1002 == null)
            {
                TextEmpty();
                // Returning here keeps TextValue from indexing a null row, which would throw
                // NullReferenceException.
                return;
            }
            TextValue();
        }

        /// <summary>
        /// Columns are read by name, so the row's table must contain every column listed; a missing
        /// one makes the indexer throw ArgumentException part way through, leaving earlier boxes
        /// updated and later ones stale. A DBNull value becomes an empty string through ToString
        /// before Trim.
        /// </summary>
        private void TextValue()
        {
            // The column name goes to GetCs alongside the trimmed value; PSMKIN, PSSEX, DUTYCODE
            // and GWYLB follow the same pattern, while the other columns are shown as stored.
            TSICODE.Text = MyIClass.GetCs("SICODE",_dr1002["SICODE"].ToString().Trim());
            TPSCODE.Text = _dr1002["PSCODE"].ToString().Trim();
            TPSMKIN.Text = MyIClass.GetCs("PSMKIN",_dr1002["PSMKIN"].ToString().Trim());
            TPSNAME.Text = _dr1002["PSNAME"].ToString().Trim();
            TUTCODE.Text = _dr1002["UTCODE"].ToString().Trim();
            TUTNAME.Text = _dr1002["UTNAME"].ToString().Trim();
            TPSIDCD.Text = _dr1002["PSIDCD"].ToString().Trim();
            TPSSEX.Text = MyIClass.GetCs("PSSEX",_dr1002["PSSEX"].ToString().Trim());
            TPSAGE.Text = _dr1002["PSAGE"].ToString().Trim();
            TDUTYCODE.Text =MyIClass.GetCs("DUTYCODE",_dr1002["DUTYCODE"].ToString().Trim());
            TICCODE.Text = _dr1002["ICCODE"].ToString().Trim();
            TCARDCODE.Text = _dr1002["CARDCODE"].ToString().Trim();
            // Only the exact trimmed text "1" shows 是 (yes); anything else, such as "0", "Y" or an
            // empty DBNull value, shows 否 (no). COUNMLIV below uses the same rule.
            TNEWARRIAL.Text = _dr1002["NEWARRIAL"].ToString().Trim()=="1"?"是":"否";
            TCOUNMLIV.Text = _dr1002["COUNMLIV"].ToString().Trim()=="1"?"是":"否";
            TMEDDEALTYPE.Text = _dr1002["MEDDEALTYPE"].ToString().Trim();
            TGWYLB.Text = MyIClass.GetCs("GWYLB",_dr1002["GWYLB"].ToString().Trim());
            TSICKCODESTR.Text = _dr1002["SICKCODESTR"].ToString().Trim();
            // The five balance columns are shown as their ToString text, with no rounding or
            // currency formatting applied here.
            TBMFLEFT.Text = _dr1002["BMFLEFT"].ToString().Trim();
            TSMFLEFT.Text = _dr1002["SMFLEFT"].ToString().Trim();
            TOMFLEFT.Text = _dr1002["OMFLEFT"].ToString().Trim();
            TCLCLEFT.Text = _dr1002["CLCLEFT"].ToString().Trim();
            TSPCLCLEFT.Text = _dr1002["SPCLCLEFT"].ToString().Trim();
        }

        /// <summary>
        /// Must clear the same 22 boxes that TextValue fills; a box added to only one list would
        /// keep the previous row's value after Dr1002 is set to null.
        /// </summary>
        private void TextEmpty()
        {
            TSICODE.Text = "";
            TPSCODE.Text = "";
            TPSMKIN.Text = "";
            TPSNAME.Text = "";
            TUTCODE.Text = "";
            TUTNAME.Text = "";
            TPSIDCD.Text = "";
            TPSSEX.Text = "";
            TPSAGE.Text = "";
            TDUTYCODE.Text = "";
            TICCODE.Text = "";
            TCARDCODE.Text = "";
            TNEWARRIAL.Text = "";
            TCOUNMLIV.Text = "";
            TMEDDEALTYPE.Text = "";
            TGWYLB.Text = "";
            TSICKCODESTR.Text = "";
            TBMFLEFT.Text = "";
            TSMFLEFT.Text = "";
            TOMFLEFT.Text = "";
            TCLCLEFT.Text = "";
            TSPCLCLEFT.Text = "";
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose; the base call must
            // run in both cases so the child controls and window handle are freed.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TOMFLEFT = new TorbeTro.MyControl.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TCLCLEFT = new TorbeTro.MyControl.MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TSPCLCLEFT = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TSMFLEFT = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TBMFLEFT = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TSICKCODESTR = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TGWYLB = new TorbeTro.MyControl.MyTextBox();
            this.TMEDDEALTYPE = new TorbeTro.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TUTCODE = new TorbeTro.MyControl.MyTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TPSMKIN = new TorbeTro.MyControl.MyTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.TSICODE = new TorbeTro.MyControl.MyTextBox();
            this.TNEWARRIAL = new TorbeTro.MyControl.MyTextBox();
            this.TCOUNMLIV = new TorbeTro.MyControl.MyTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.TCARDCODE = new TorbeTro.MyControl.MyTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TICCODE = new TorbeTro.MyControl.MyTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.TDUTYCODE = new TorbeTro.MyControl.MyTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.TPSAGE = new TorbeTro.MyControl.MyTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TPSSEX = new TorbeTro.MyControl.MyTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TPSIDCD = new TorbeTro.MyControl.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.TUTNAME = new TorbeTro.MyControl.MyTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.TPSNAME = new TorbeTro.MyControl.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TPSCODE = new TorbeTro.MyControl.MyTextBox();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.TOMFLEFT);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.TCLCLEFT);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.TSPCLCLEFT);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.TSMFLEFT);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.TBMFLEFT);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.TSICKCODESTR);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.TGWYLB);
            this.groupBox4.Controls.Add(this.TMEDDEALTYPE);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.TUTCODE);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.TPSMKIN);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.TSICODE);
            this.groupBox4.Controls.Add(this.TNEWARRIAL);
            this.groupBox4.Controls.Add(this.TCOUNMLIV);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.TCARDCODE);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.TICCODE);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.TDUTYCODE);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.TPSAGE);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.TPSSEX);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.TPSIDCD);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.TUTNAME);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.TPSNAME);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.TPSCODE);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(763, 188);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "个人基本资料";
            // 
            // label6
            // 
            this.label6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 1301;
            this.label6.Text = "门重门慢余额";
            // 
            // TOMFLEFT
            // 
            this.TOMFLEFT.Location = new System.Drawing.Point(622, 156);
            this.TOMFLEFT.Name = "TOMFLEFT";
            this.TOMFLEFT.ReadOnly = true;
            this.TOMFLEFT.Size = new System.Drawing.Size(119, 21);
            this.TOMFLEFT.TabIndex = 20;
            this.TOMFLEFT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(238, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 1299;
            this.label7.Text = "普通门诊可用报销限额";
            // 
            // TCLCLEFT
            // 
            this.TCLCLEFT.Location = new System.Drawing.Point(372, 156);
            this.TCLCLEFT.Name = "TCLCLEFT";
            this.TCLCLEFT.ReadOnly = true;
            this.TCLCLEFT.Size = new System.Drawing.Size(119, 21);
            this.TCLCLEFT.TabIndex = 19;
            this.TCLCLEFT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(500, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 12);
            this.label9.TabIndex = 1297;
            this.label9.Text = "公务员补助可用限额";
            // 
            // TSPCLCLEFT
            // 
            this.TSPCLCLEFT.Location = new System.Drawing.Point(110, 156);
            this.TSPCLCLEFT.Name = "TSPCLCLEFT";
            this.TSPCLCLEFT.ReadOnly = true;
            this.TSPCLCLEFT.Size = new System.Drawing.Size(119, 21);
            this.TSPCLCLEFT.TabIndex = 18;
            this.TSPCLCLEFT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(500, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 1295;
            this.label5.Text = "补充医疗可用限额";
            // 
            // TSMFLEFT
            // 
            this.TSMFLEFT.Location = new System.Drawing.Point(622, 129);
            this.TSMFLEFT.Name = "TSMFLEFT";
            this.TSMFLEFT.ReadOnly = true;
            this.TSMFLEFT.Size = new System.Drawing.Size(119, 21);
            this.TSMFLEFT.TabIndex = 17;
            this.TSMFLEFT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 1293;
            this.label4.Text = "基本医疗基金可用限额";
            // 
            // TBMFLEFT
            // 
            this.TBMFLEFT.Location = new System.Drawing.Point(372, 129);
            this.TBMFLEFT.Name = "TBMFLEFT";
            this.TBMFLEFT.ReadOnly = true;
            this.TBMFLEFT.Size = new System.Drawing.Size(119, 21);
            this.TBMFLEFT.TabIndex = 16;
            this.TBMFLEFT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 1291;
            this.label3.Text = "ICD病种代码串";
            // 
            // TSICKCODESTR
            // 
            this.TSICKCODESTR.Location = new System.Drawing.Point(110, 129);
            this.TSICKCODESTR.Name = "TSICKCODESTR";
            this.TSICKCODESTR.ReadOnly = true;
            this.TSICKCODESTR.Size = new System.Drawing.Size(119, 21);
            this.TSICKCODESTR.TabIndex = 15;
            this.TSICKCODESTR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1289;
            this.label2.Text = "公务员类别";
            // 
            // TGWYLB
            // 
            this.TGWYLB.Location = new System.Drawing.Point(99, 102);
            this.TGWYLB.Name = "TGWYLB";
            this.TGWYLB.ReadOnly = true;
            this.TGWYLB.Size = new System.Drawing.Size(165, 21);
            this.TGWYLB.TabIndex = 11;
            this.TGWYLB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TMEDDEALTYPE
            // 
            this.TMEDDEALTYPE.Location = new System.Drawing.Point(655, 75);
            this.TMEDDEALTYPE.Name = "TMEDDEALTYPE";
            this.TMEDDEALTYPE.ReadOnly = true;
            this.TMEDDEALTYPE.Size = new System.Drawing.Size(86, 21);
            this.TMEDDEALTYPE.TabIndex = 10;
            this.TMEDDEALTYPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(592, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1287;
            this.label1.Text = "医疗待遇";
            // 
            // label17
            // 
            this.label17.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(421, 79);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 1271;
            this.label17.Text = "单位参保号";
            // 
            // TUTCODE
            // 
            this.TUTCODE.Location = new System.Drawing.Point(496, 75);
            this.TUTCODE.Name = "TUTCODE";
            this.TUTCODE.ReadOnly = true;
            this.TUTCODE.Size = new System.Drawing.Size(86, 21);
            this.TUTCODE.TabIndex = 9;
            this.TUTCODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(409, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 1267;
            this.label15.Text = "医疗人员类别";
            // 
            // TPSMKIN
            // 
            this.TPSMKIN.Location = new System.Drawing.Point(496, 21);
            this.TPSMKIN.Name = "TPSMKIN";
            this.TPSMKIN.ReadOnly = true;
            this.TPSMKIN.Size = new System.Drawing.Size(86, 21);
            this.TPSMKIN.TabIndex = 2;
            this.TPSMKIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(421, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 1265;
            this.label13.Text = "社保局名称";
            // 
            // TSICODE
            // 
            this.TSICODE.Location = new System.Drawing.Point(496, 48);
            this.TSICODE.Name = "TSICODE";
            this.TSICODE.ReadOnly = true;
            this.TSICODE.Size = new System.Drawing.Size(86, 21);
            this.TSICODE.TabIndex = 6;
            this.TSICODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TNEWARRIAL
            // 
            this.TNEWARRIAL.Location = new System.Drawing.Point(655, 102);
            this.TNEWARRIAL.Name = "TNEWARRIAL";
            this.TNEWARRIAL.ReadOnly = true;
            this.TNEWARRIAL.Size = new System.Drawing.Size(86, 21);
            this.TNEWARRIAL.TabIndex = 14;
            this.TNEWARRIAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TCOUNMLIV
            // 
            this.TCOUNMLIV.Location = new System.Drawing.Point(496, 102);
            this.TCOUNMLIV.Name = "TCOUNMLIV";
            this.TCOUNMLIV.ReadOnly = true;
            this.TCOUNMLIV.Size = new System.Drawing.Size(86, 21);
            this.TCOUNMLIV.TabIndex = 13;
            this.TCOUNMLIV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(592, 52);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 1285;
            this.label22.Text = "医疗证号";
            // 
            // TCARDCODE
            // 
            this.TCARDCODE.Location = new System.Drawing.Point(655, 48);
            this.TCARDCODE.Name = "TCARDCODE";
            this.TCARDCODE.ReadOnly = true;
            this.TCARDCODE.Size = new System.Drawing.Size(86, 21);
            this.TCARDCODE.TabIndex = 8;
            this.TCARDCODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(274, 106);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 1283;
            this.label23.Text = "IC卡";
            // 
            // TICCODE
            // 
            this.TICCODE.Location = new System.Drawing.Point(313, 102);
            this.TICCODE.Name = "TICCODE";
            this.TICCODE.ReadOnly = true;
            this.TICCODE.Size = new System.Drawing.Size(86, 21);
            this.TICCODE.TabIndex = 12;
            this.TICCODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(592, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 1281;
            this.label20.Text = "行政职务";
            // 
            // TDUTYCODE
            // 
            this.TDUTYCODE.Location = new System.Drawing.Point(655, 21);
            this.TDUTYCODE.Name = "TDUTYCODE";
            this.TDUTYCODE.ReadOnly = true;
            this.TDUTYCODE.Size = new System.Drawing.Size(86, 21);
            this.TDUTYCODE.TabIndex = 3;
            this.TDUTYCODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(274, 79);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 1279;
            this.label21.Text = "年龄";
            // 
            // TPSAGE
            // 
            this.TPSAGE.Location = new System.Drawing.Point(313, 75);
            this.TPSAGE.Name = "TPSAGE";
            this.TPSAGE.ReadOnly = true;
            this.TPSAGE.Size = new System.Drawing.Size(86, 21);
            this.TPSAGE.TabIndex = 8;
            this.TPSAGE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(274, 52);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 1277;
            this.label18.Text = "性别";
            // 
            // TPSSEX
            // 
            this.TPSSEX.Location = new System.Drawing.Point(313, 48);
            this.TPSSEX.Name = "TPSSEX";
            this.TPSSEX.ReadOnly = true;
            this.TPSSEX.Size = new System.Drawing.Size(86, 21);
            this.TPSSEX.TabIndex = 5;
            this.TPSSEX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(24, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 1275;
            this.label19.Text = "身份证号";
            // 
            // TPSIDCD
            // 
            this.TPSIDCD.Location = new System.Drawing.Point(99, 48);
            this.TPSIDCD.Name = "TPSIDCD";
            this.TPSIDCD.ReadOnly = true;
            this.TPSIDCD.Size = new System.Drawing.Size(165, 21);
            this.TPSIDCD.TabIndex = 4;
            this.TPSIDCD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(433, 106);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 1238;
            this.label11.Text = "农村低保";
            // 
            // label16
            // 
            this.label16.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 79);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 1273;
            this.label16.Text = "单位名称";
            // 
            // TUTNAME
            // 
            this.TUTNAME.Location = new System.Drawing.Point(99, 75);
            this.TUTNAME.Name = "TUTNAME";
            this.TUTNAME.ReadOnly = true;
            this.TUTNAME.Size = new System.Drawing.Size(165, 21);
            this.TUTNAME.TabIndex = 7;
            this.TUTNAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(592, 106);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 1264;
            this.label29.Text = "新 生 儿";
            // 
            // label14
            // 
            this.label14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(274, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 1269;
            this.label14.Text = "姓名";
            // 
            // TPSNAME
            // 
            this.TPSNAME.Location = new System.Drawing.Point(313, 21);
            this.TPSNAME.Name = "TPSNAME";
            this.TPSNAME.ReadOnly = true;
            this.TPSNAME.Size = new System.Drawing.Size(86, 21);
            this.TPSNAME.TabIndex = 1;
            this.TPSNAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 1263;
            this.label8.Text = "个人参保号";
            // 
            // TPSCODE
            // 
            this.TPSCODE.Location = new System.Drawing.Point(99, 21);
            this.TPSCODE.Name = "TPSCODE";
            this.TPSCODE.ReadOnly = true;
            this.TPSCODE.Size = new System.Drawing.Size(165, 21);
            this.TPSCODE.TabIndex = 0;
            this.TPSCODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MyGn1002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox4);
            this.Name = "MyGn1002";
            this.Size = new System.Drawing.Size(763, 188);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
