/*
 * Shows and edits one patient's medical-record front page, held as a single row of tb_blfzxx1
 * keyed by the 住院号 (xx_zyh) of the row handed to the constructor. Query reaches My查询, which fills
 * dt and drB1 and then pushes the row's columns onto the form's controls through MyCommon.
 * Save_Click pulls the controls back into that same drB1 row, writes it with RunDataEdit and
 * accepts the changes. Only My查询 sets drB1, so a query must find a record before a save can do
 * anything, and saving never creates a new record. Icd10_Click fills a diagnosis field from the
 * ICD-10 picker, which is opened with the upper-cased zdy string kept by the constructor.
 */
using BraraRen.MyContral;
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Collections;
using TorbeTro.MyControl;
using valvalio;
using valvalio.MyClass;
using valvalio.MyContral;

namespace DaldeLin.Frm病历管理
{
    public partial class FrmB病案首页 : Form
    {
        #region 类变量声明

        /// <summary>
        /// 传入参数
        /// </summary>
        private DataRow drcsB;
        /// <summary>
        /// 传入参数
        /// </summary>
        private DataRow drB1;
        /// <summary>
        /// 传入参数
        /// </summary>
        private DataRow Row;

        /// <summary>
        ///  临时表
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// 全局变量---param 
        /// </summary>
        private readonly string zdy = String.Empty;
        /// <summary>
        /// 全局变量---cf_zd
        /// </summary>
        private Hashtable myhs;
        /// <summary>
        /// 全局变量---myss
        /// </summary>
        private Hashtable myss;
        /// <summary>
        /// 全局变量--日期字段
        /// </summary>
        private string mydate = "A";
        /// <summary>
        /// 全局变量--日期字段
        /// </summary>
        private string mydate1 = "A";
        /// <summary>
        /// 医保类型
        /// </summary>
        private readonly MyCommon myCommon = new MyCommon();
        /// <summary>
        ///公共医保类型
        /// </summary>
        private readonly String ybLxAll = CfPublic.GetYbLx();

        /// <summary>
        /// Component container of the usual Windows Forms form layout; it starts as null and
        /// nothing in the handlers below reads it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 控件

        private Panel panel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private My_CommboBox comboBox1;
        private My_Text textBox1;
        private My_Text textBox2;
        private My_Text textBox3;
        private My_CommboBox comboBox2;
        private My_CommboBox comboBox3;
        private My_CommboBox comboBox4;
        private My_CommboBox comboBox5;
        private My_CommboBox comboBox6;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private My_Text textBox4;
        private Button button1;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Panel panel2;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private My_CommboBox comboBox7;
        private My_Text textBox5;
        private My_Text textBox6;
        private My_Text textBox7;
        private Label label18;
        private MyTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Button button2;
        private Button button3;
        private Label label19;
        private my_MaskedTextBox maskedTextBox1;
        private Button button4;
        private Label label20;
        private Label label21;
        private Label label22;
        private My_CommboBox comboBox8;
        private My_CommboBox comboBox9;
        private My_CommboBox comboBox10;
        private My_CommboBox comboBox11;
        private My_CommboBox comboBox12;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private My_CommboBox comboBox13;
        private My_CommboBox comboBox14;
        private My_CommboBox comboBox15;
        private My_CommboBox comboBox16;
        private My_CommboBox comboBox17;
        private My_Text textBox8;
        private My_Text textBox9;
        private My_Text textBox10;
        private My_CommboBox comboBox18;
        private My_CommboBox comboBox19;
        private My_CommboBox comboBox20;
        private My_CommboBox comboBox21;
        private My_Text textBox11;
        private My_Text textBox12;
        private My_CommboBox comboBox22;
        private My_CommboBox comboBox23;
        private My_CommboBox comboBox24;
        private Label label49;
        private Label label50;
        private Label label51;
        private My_Text textBox13;
        private My_Text textBox14;
        private My_Text textBox15;
        private My_Text textBox16;
        private My_Text textBox17;
        private My_Text textBox18;
        private TabPage tabPage3;
        /// <summary>
        /// Icd10_Click writes into the focused My_Text only when this panel is its direct Parent. A
        /// text box nested one level deeper, for example inside another panel placed on this one,
        /// is not matched, and textBox20 is used instead.
        /// </summary>
        private Panel panel4;
        private my_MaskedTextBox maskedTextBox2;
        private My_CommboBox comboBox25;
        private Label label52;
        private Label label53;
        private My_CommboBox comboBox26;
        private My_CommboBox comboBox27;
        private My_CommboBox comboBox28;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private My_CommboBox comboBox29;
        private My_CommboBox comboBox30;
        private Label label58;
        private My_CommboBox comboBox31;
        private My_CommboBox comboBox32;
        private My_CommboBox comboBox33;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private My_CommboBox comboBox34;
        private Label label63;
        private My_CommboBox comboBox35;
        private Label label64;
        private My_CommboBox comboBox36;
        private Button button5;
        private Button button6;
        private My_Text textBox19;
        private Label label65;
        private Button button7;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private My_CommboBox comboBox37;
        private My_CommboBox comboBox38;
        private My_CommboBox comboBox39;
        /// <summary>
        /// Fallback target of Icd10_Click whenever the focused control is not a My_Text sitting
        /// directly on panel4. Its Tag is read there to choose between the two entries returned by
        /// the dialog, so the Tag has to be set for that lookup to work.
        /// </summary>
        private My_Text textBox20;
        private My_Text textBox21;
        private My_Text textBox22;
        private My_Text textBox23;
        private My_CommboBox comboBox40;
        private Label label75;
        private My_Text textBox24;
        private Label label76;
        private Label label77;
        private My_Text textBox25;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private My_CommboBox comboBox41;
        private My_CommboBox comboBox42;
        private My_Text textBox26;
        private Label label83;
        private My_CommboBox comboBox43;
        private Label label84;
        private Label label85;
        private My_Text textBox27;
        private Label label86;
        private Label label87;
        private My_Text textBox28;
        private Label label88;
        private Label label89;
        private Label label90;
        private My_Text textBox29;
        private My_CommboBox comboBox44;
        private Label label91;
        private Label label92;
        private My_Text textBox30;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private Label label97;
        private Label label98;
        private Label label99;
        private Label label100;
        private Label label101;
        private Label label102;
        private Label label103;
        private Label label104;
        private My_Text textBox31;
        private Label label105;
        private Label label106;
        private Label label107;
        private Label label108;
        private Label label109;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label label113;
        private Label label114;
        private Label label115;
        private Label label116;
        private My_Text textBox32;
        private Button button8;
        private My_CommboBox comboBox45;
        private My_Text textBox33;
        private My_Text textBox34;
        private Button button9;
        private My_CommboBox comboBox46;
        private My_Text textBox35;
        private My_Text textBox36;
        private Button button10;
        private My_CommboBox comboBox47;
        private My_Text textBox37;
        private My_Text textBox38;
        private Button button11;
        private My_CommboBox comboBox48;
        private My_Text textBox39;
        private My_Text textBox40;
        private Button button12;
        private My_CommboBox comboBox49;
        private My_Text textBox41;
        private My_Text textBox42;
        private Button button13;
        private My_CommboBox comboBox50;
        private My_Text textBox43;
        private My_Text textBox44;
        private Button button14;
        private My_CommboBox comboBox51;
        private My_Text textBox45;
        private My_Text textBox46;
        private Button button15;
        private My_CommboBox comboBox52;
        private My_Text textBox47;
        private My_Text textBox48;
        private Button button16;
        private My_CommboBox comboBox53;
        private My_Text textBox49;
        private My_Text textBox50;
        private Button button17;
        private My_CommboBox comboBox54;
        private My_Text textBox51;
        private My_Text textBox52;
        private Button button18;
        private Label label117;
        private Label label118;
        private My_CommboBox comboBox55;
        private My_Text textBox53;
        private My_Text textBox54;
        private Button button19;
        private My_CommboBox comboBox56;
        private My_Text textBox55;
        private My_Text textBox56;
        private Button button20;
        private My_CommboBox comboBox57;
        private My_Text textBox57;
        private My_Text textBox58;
        private Button button21;
        private My_CommboBox comboBox58;
        private My_Text textBox59;
        private My_Text textBox60;
        private Button button22;
        private My_CommboBox comboBox59;
        private My_Text textBox61;
        private My_Text textBox62;
        private Button button23;
        private My_CommboBox comboBox60;
        private My_Text textBox63;
        private My_Text textBox64;
        private Button button24;
        private My_CommboBox comboBox61;
        private My_Text textBox65;
        private My_Text textBox66;
        private Button button25;
        private My_CommboBox comboBox62;
        private My_Text textBox67;
        private My_Text textBox68;
        private Button button26;
        private My_CommboBox comboBox63;
        private My_Text textBox69;
        private My_Text textBox70;
        private Button button27;
        private My_CommboBox comboBox64;
        private My_Text textBox71;
        private My_Text textBox72;
        private Button button28;
        private My_CommboBox comboBox65;
        private My_Text textBox73;
        private My_Text textBox74;
        private Button button29;
        private My_CommboBox comboBox66;
        private My_Text textBox75;
        private Label label119;
        private Label label120;
        private Label label121;
        private Label label122;
        private My_Text textBox76;
        private My_Text textBox77;
        private Label label123;
        private My_CommboBox comboBox67;
        private Label label124;
        private Label label125;
        private Label label126;
        private Label label127;
        private Label label128;
        private Button button30;
        private Label label129;
        private Label label130;
        private Label label131;
        private Label label132;
        private Label label133;
        private Label label134;
        private Label label135;
        private Label label136;
        private Label label137;
        private Label label138;
        private Label label139;
        private Label label140;
        private Label label141;
        private Label label142;
        private Label label143;
        private My_CommboBox comboBox68;
        private My_CommboBox comboBox69;
        private My_CommboBox comboBox70;
        private My_CommboBox comboBox71;
        private My_CommboBox comboBox72;
        private My_Text textBox78;
        private Button button31;
        private My_CommboBox comboBox73;
        private My_Text textBox79;
        private Label label144;
        private My_CommboBox comboBox74;
        private My_CommboBox comboBox75;
        private My_CommboBox comboBox76;
        private My_CommboBox comboBox77;
        private My_CommboBox comboBox78;
        private My_Text textBox80;
        private Button button32;
        private My_CommboBox comboBox79;
        private My_Text textBox81;
        private Label label145;
        private My_CommboBox comboBox80;
        private My_CommboBox comboBox81;
        private My_CommboBox comboBox82;
        private My_CommboBox comboBox83;
        private My_CommboBox comboBox84;
        private My_Text textBox82;
        private Button button33;
        private My_CommboBox comboBox85;
        private My_Text textBox83;
        private Label label146;
        private My_CommboBox comboBox86;
        private My_CommboBox comboBox87;
        private My_CommboBox comboBox88;
        private My_CommboBox comboBox89;
        private My_CommboBox comboBox90;
        private My_Text textBox84;
        private Button button34;
        private My_CommboBox comboBox91;
        private My_Text textBox85;
        private Label label147;
        private My_CommboBox comboBox92;
        private My_CommboBox comboBox93;
        private My_CommboBox comboBox94;
        private My_CommboBox comboBox95;
        private My_CommboBox comboBox96;
        private My_Text textBox86;
        private Button button35;
        private My_CommboBox comboBox97;
        private My_Text textBox87;
        private Label label148;
        private My_CommboBox comboBox98;
        private My_CommboBox comboBox99;
        private My_CommboBox comboBox100;
        private My_CommboBox comboBox101;
        private My_CommboBox comboBox102;
        private My_Text textBox88;
        private Button button36;
        private My_CommboBox comboBox103;
        private My_Text textBox89;
        private Label label149;
        private My_CommboBox comboBox104;
        private My_CommboBox comboBox105;
        private My_CommboBox comboBox106;
        private My_CommboBox comboBox107;
        private My_CommboBox comboBox108;
        private My_Text textBox90;
        private Button button37;
        private My_CommboBox comboBox109;
        private My_Text textBox91;
        private Label label150;
        private Label label151;
        private Label label152;
        private My_CommboBox comboBox110;
        private Label label153;
        private Label label154;
        private Label label155;
        private Label label156;
        private Label label157;
        private My_Text textBox92;
        private My_Text textBox93;
        private My_Text textBox94;
        private Label label158;
        private Label label159;
        private Label label160;
        private Label label161;
        private My_Text textBox95;
        private My_Text textBox96;
        private My_Text textBox97;
        private Label label162;
        private Label label163;
        private My_Text textBox98;
        private Label label164;
        private Label label165;
        private My_Text textBox99;
        private My_Text textBox100;
        private My_Text textBox101;
        private Label label166;
        private Label label167;
        private My_Text textBox102;
        private My_Text textBox103;
        private My_Text textBox104;
        private Label label168;
        private Label label169;
        private Label label170;
        private My_Text textBox105;
        private My_Text textBox106;
        private Label label171;
        private Label label172;
        private Label label173;
        private My_Text textBox107;
        private My_Text textBox108;
        private Label label174;
        private Label label175;
        private My_Text textBox109;
        private My_Text textBox110;
        private Label label176;
        private Label label177;
        private My_Text textBox111;
        private My_Text textBox112;
        private Label label178;
        private My_Text textBox113;
        private My_Text textBox114;
        private My_Text textBox115;
        private Label label179;
        private Label label180;
        private Label label181;
        private My_Text textBox116;
        private My_Text textBox117;
        private Label label182;
        private Label label183;
        private My_Text textBox118;
        private Label label184;
        private My_Text textBox119;
        private My_Text textBox120;
        private My_Text textBox121;
        private Label label185;
        private Label label186;
        private Label label187;
        private My_Text textBox122;
        private Label label188;
        private Label label189;
        private Label label190;
        private Label label191;
        private Label label192;
        private My_Text textBox123;
        private Label label193;
        private ToolStripButton toolStripButton3;
        private My_Text textBox124;
        private Label label194;
        private ToolStripButton toolStripButton4;
        private My_Text textBox125;
        private Label label195;
        private My_Text textBox126;
        private Button button38;
        private Label label196;
        private My_Text textBox127;
        private Label label197;
        private My_CommboBox comboBox111;
        private Label label198;
        private My_CommboBox comboBox112;
        private Label label199;
        private My_CommboBox comboBox113;
        private Label label200;
        private My_CommboBox comboBox114;
        private Label label201;
        private My_CommboBox comboBox115;
        private Label label202;
        private My_CommboBox comboBox116;
        private Label label203;
        private My_Text textBox128;
        private My_Text textBox129;
        private Label label204;
        private Label label205;
        private Label label206;
        private My_Text textBox130;
        private Label label207;
        private My_Text textBox131;
        private Label label208;
        private My_Text textBox132;
        private My_Text textBox133;
        private My_Text textBox134;
        private My_Text textBox135;
        private My_Text textBox136;
        private Label label209;
        private Label label210;
        private Label label211;
        private Label label212;
        private Label label213;
        private Label label214;
        private Label label215;
        private My_Text textBox137;
        private Label label216;
        private My_Text textBox138;
        private My_Text textBox139;
        private Label label217;
        private Label label218;
        private Label label219;
        private My_Text textBox140;
        private Label label220;
        private ToolStripButton toolStripButton5;
        private MyDateTimePicker dateTimePicker1;
        private MyDateTimePicker dateTimePicker2;
        private Panel panel5;
        private Label label221;
        private Label label222;
        private My_CommboBox comboBox117;
        private My_CommboBox comboBox118;
        private My_CommboBox comboBox119;
        private My_CommboBox comboBox120;
        private My_CommboBox comboBox121;
        private My_CommboBox comboBox122;
        private My_CommboBox comboBox123;
        private My_CommboBox comboBox124;
        private my_MaskedTextBox maskedTextBox3;
        private my_MaskedTextBox maskedTextBox4;
        private my_MaskedTextBox maskedTextBox5;
        private my_MaskedTextBox maskedTextBox6;
        private my_MaskedTextBox maskedTextBox7;
        private my_MaskedTextBox maskedTextBox8;
        private my_MaskedTextBox maskedTextBox9;
        private my_MaskedTextBox maskedTextBox10;

        #endregion

        #region 初始化
        /// <summary>
        /// zdy must not be null, since it is upper-cased before use, and it is kept only to open
        /// the ICD-10 dialog. row supplies xx_zyh to My查询 and may be null; in that case the lookup
        /// runs with an empty 住院号 rather than failing.
        /// </summary>
        public FrmB病案首页(string zdy, DataRow row)
        {
            // Double buffering, together with UserPaint and AllPaintingInWmPaint, makes the form
            // paint into an off-screen buffer and draw everything in a single WM_PAINT pass. This
            // reduces flicker when a form this dense with labels, text boxes and combo boxes
            // repaints. The styles are set before InitializeComponent builds the controls.
            this.DoubleBuffered = true;
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            // Stored in upper case, so the ICD-10 dialog receives the same form of the string
            // whatever case the caller passes. ToUpper follows the current culture.
            this.zdy = zdy.ToUpper();
            // Only xx_zyh is read from this row, in My查询; the row is kept rather than the value,
            // so the 住院号 is read again on every query.
            this.Row = row;
            // Runs after zdy and Row are assigned, so both are already set when the controls are
            // created.
            InitializeComponent();
        }
        #endregion



        #region 工具栏动作--增 改 刪 查

        #region 查询
        /// <summary>
        /// Toolbar query handler. It passes true so that finding no record produces a message
        /// instead of doing nothing silently.
        /// </summary>
        private void Query(System.Object sender, System.EventArgs e)
        {
            // Every toolbar query reloads from the database. Any unsaved edits in the fields are
            // overwritten when a record is found.
            My查询(true);
        }


        #endregion

        /// <summary>Reads the patient's tb_blfzxx1 record (by the passed row's 住院号) into dt and shows it in the fields tagged with its
        /// columns; bShow reports a missing one.</summary>
        private void My查询(bool bShow)
        {
            // The 住院号 goes in as the @zyh SQL parameter rather than being pasted into the command
            // text. Each call replaces dt with a fresh table, so a row obtained from an earlier
            // query, along with any unsaved changes made to it, is dropped.
            dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from tb_blfzxx1 where xx_zyh=@zyh", new[] { new System.Data.SqlClient.SqlParameter("@zyh", Row == null ? "" : Row["xx_zyh"].ToString()) });
            // Only the first row is used; if several rows share one xx_zyh, the others are
            // ignored. With zero rows drB1 becomes null, and Save_Click then returns without
            // writing anything.
            drB1 = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            // Controls are overwritten only when a record exists. When none is found they keep
            // whatever they showed before, so earlier values or typed text stay on screen even
            // though drB1 is now null and a save will not store them.
            if (drB1 != null) myCommon.FunDataRowToControl(this, drB1);
            else if (bShow) TorbeTro.SelteVia.ZnGeneral.JbMess("没有找到该病人的病案资料！");
        }

        /// <summary>保存: the fields into the patient's tb_blfzxx1 record, where 查询 reads them back.</summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // With no loaded record there is nothing to save. The method returns silently, with no
            // message and no new row inserted, so a patient who has a tb_blfzxx1 record must be
            // queried first.
            if (drB1 == null) return;
            // Copies control values into the row using the same control-to-column mapping that
            // loading uses. That is why a save followed by a query shows the saved values back in
            // the same fields.
            myCommon.FunControlToDataRow(drB1, this);
            // Writes the changed row back to the database. If this throws, the next two lines are
            // skipped, so the row keeps its pending changes and no success message is shown.
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(drB1);
            // Makes the row's current values its original ones and sets its state to Unchanged.
            // The next save therefore starts from what was just stored, not from the values first
            // loaded by the query.
            drB1.AcceptChanges();
            // Shown only after the write and AcceptChanges have both finished without an
            // exception.
            TorbeTro.SelteVia.ZnGeneral.JbMess("保存成功！");
        }

        /// <summary>ICD-10: the disease picked in the ICD-10 list goes into the diagnosis field being typed in (入院诊断 when none is);
        /// the code fields (第二/第三诊断, RYZDBM2/3) take its code, the others its name.</summary>
        private void Icd10_Click(object sender, EventArgs e)
        {
            // The pattern `is My_Text t` both checks the type and gives the cast value in one
            // step. Example: with a My_Text on panel4 focused, that box is the target. With a
            // combo box, a masked box, or a text box on another panel focused, textBox20 receives
            // the value instead.
            Control c = ActiveControl is My_Text t && t.Parent == panel4 ? t : textBox20;
            // The dialog is disposed by using once it closes, whatever the result. On OK, element
            // 0 of _strBmMc is written when the target's Tag starts with RYZDBM and element 1
            // otherwise; for example, a box tagged RYZDBM2 gets element 0, and a box with any
            // other tag gets element 1. Cancel or any other result leaves the field unchanged.
            using (var f = new FrmDicd10(zdy))
                if (f.ShowDialog(this) == DialogResult.OK) c.Text = f._strBmMc[c.Tag.ToString().StartsWith("RYZDBM") ? 0 : 1];
        }

        #region 关闭
        /// <summary>
        /// Closes the form straight away; nothing here checks for unsaved field edits first, so
        /// values not written by Save_Click are lost.
        /// </summary>
        private void Close_Click(System.Object sender, System.EventArgs e)
        {
            // Close raises the form's closing events before the form goes away, so any closing
            // handler attached to the form still gets a chance to run.
            Close();
        }
        #endregion

        #region 右关打印按钮

        private void printbutton_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        #endregion
        #endregion


    }
}
