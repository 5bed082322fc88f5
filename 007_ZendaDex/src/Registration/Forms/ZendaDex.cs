namespace Registration.Forms {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using valvalio.MyClass;
    using valvalio.MyContral;
    using ZendaDex.Logic;
    using App.Model;

    public partial class FrmSqCrbbgkEdit : Form {
        private readonly DataTable _dataTable;
        private readonly DataRow _dataRow;
        private readonly string _mode;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private My_Text myText1;
        private My_Text myText2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private My_Text myText3;
        private Label label20;
        private My_Text myText4;
        private Label label21;
        private My_Text myText5;
        private Label label22;
        private My_Text myText6;
        private My_Text myText7;
        private My_Text myText8;
        private My_Text myText9;
        private My_Text myText10;
        private My_Text myText11;
        private My_Text myText12;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private My_Text myText13;
        private My_Text myText14;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private CheckBox checkBox13;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private CheckBox checkBox19;
        private CheckBox checkBox20;
        private My_Text myText15;
        private My_Text myText16;
        private My_Text myText17;
        private My_Text myText18;
        private My_Text myText19;
        private My_Text myText20;
        private CheckBox checkBox21;
        private CheckBox checkBox22;
        private CheckBox checkBox23;
        private CheckBox checkBox24;
        private CheckBox checkBox25;
        private CheckBox checkBox26;
        private CheckBox checkBox27;
        private CheckBox checkBox28;
        private CheckBox checkBox29;
        private CheckBox checkBox30;
        private CheckBox checkBox31;
        private CheckBox checkBox32;
        private CheckBox checkBox33;
        private Label label23;
        private My_Text myText21;
        private Label label24;
        private My_Text myText22;
        private Label label25;
        private My_Text myText23;
        private Label label26;
        private My_Text myText24;
        private Label label27;
        private My_Text myText25;
        private Label label28;
        private My_Text myText26;
        private Label label29;
        private My_Text myText27;
        private Label label30;
        private My_Text myText28;
        private Label label31;
        private My_Text myText29;
        private Label label32;
        private CheckBox checkBox34;
        private CheckBox checkBox35;
        private CheckBox checkBox36;
        private CheckBox checkBox37;
        private CheckBox checkBox38;
        private CheckBox checkBox39;
        private CheckBox checkBox40;
        private CheckBox checkBox41;
        private CheckBox checkBox42;
        private CheckBox checkBox43;
        private CheckBox checkBox44;
        private CheckBox checkBox45;
        private CheckBox checkBox46;
        private CheckBox checkBox47;
        private Label label33;
        private CheckBox checkBox48;
        private CheckBox checkBox49;
        private CheckBox checkBox50;
        private CheckBox checkBox51;
        private CheckBox checkBox52;
        private CheckBox checkBox53;
        private CheckBox checkBox54;
        private CheckBox checkBox55;
        private CheckBox checkBox56;
        private CheckBox checkBox57;
        private CheckBox checkBox58;
        private CheckBox checkBox59;
        private CheckBox checkBox60;
        private CheckBox checkBox61;
        private CheckBox checkBox62;
        private CheckBox checkBox63;
        private CheckBox checkBox64;
        private CheckBox checkBox65;
        private CheckBox checkBox66;
        private CheckBox checkBox67;
        private CheckBox checkBox68;
        private CheckBox checkBox69;
        private CheckBox checkBox70;
        private Label label34;
        private Label label35;
        private CheckBox checkBox71;
        private CheckBox checkBox72;
        private CheckBox checkBox73;
        private CheckBox checkBox74;
        private CheckBox checkBox75;
        private Label label36;
        private CheckBox checkBox76;
        private CheckBox checkBox77;
        private CheckBox checkBox78;
        private CheckBox checkBox79;
        private CheckBox checkBox80;
        private CheckBox checkBox81;
        private CheckBox checkBox82;
        private CheckBox checkBox83;
        private CheckBox checkBox84;
        private CheckBox checkBox85;
        private Label label37;
        private Label label38;
        private My_Text myText30;
        private Label label39;
        private My_Text myText31;
        private Label label40;
        private My_Text myText32;
        private Label label41;
        private My_Text myText33;
        private Label label42;
        private My_Text myText34;
        private Label label43;
        private My_Text myText35;
        private Label label44;
        private Label label45;
        private My_Text myText36;
        private Label label46;
        private My_Text myText37;
        private Label label47;
        private My_Text myText38;
        private Label label48;
        private My_Text myText39;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Panel panel1;
        private Panel panel2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private My_Text myText40;
        private Label label58;
        private readonly ReportService _reportService;
        private readonly DeathRegistrationReport _report;
        private readonly MyCommon _myCommon = new MyCommon();
        private IContainer components = null;

        public FrmSqCrbbgkEdit(DataTable dataTable, DataRow dataRow, string mode) {
            this._dataTable = dataTable;
            this._dataRow = dataRow;
            this._mode = mode;
            this._reportService = new ReportService();
            this._report = new DeathRegistrationReport();
            this.InitializeComponent();
        }

        private void OkButton_Click(object sender, EventArgs e) {
            this.SaveData();
        }

        private void CloseButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void FrmSqCrbbgkEdit_Load(object sender, EventArgs e) {
            this.myText3.Focus();
        }

        private void HelpButton_Click(object sender, EventArgs e) {
            TorbeTro.SelteVia.ZnGeneral.GetHelp(0x3a);
        }

        private void Panel_Refresh(object sender, EventArgs e) {
            base.Refresh();
        }

        private void Panel_Scroll(object sender, ScrollEventArgs e) {
            base.Refresh();
        }

        private void Panel_MouseWheel(object sender, MouseEventArgs e) {
            base.Refresh();
        }

        private void LoadRecord(object sender, EventArgs e) {
            ZendaDex.FrmSQ.SqBind.Show(this, this._dataRow);
        }

        /// <summary>Writes the report card (new when no row was given).</summary>
        private void SaveData() {
            ZendaDex.FrmSQ.SqBind.Fill(this, this._report, this._dataRow);
            if (this._dataRow == null) this._reportService.Add(this._report); else this._reportService.Update(this._report);
            this.DialogResult = DialogResult.OK;
        }
    }
}

namespace ZendaDex.Properties {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Configuration;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources() {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager { get; }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            set {
                resourceCulture = value;
            }
        }

        internal static Bitmap Image00263 { get; }

        internal static Bitmap on { get; }

        internal static Bitmap off { get; }

        internal static Bitmap _002631 { get; }

        internal static Bitmap _02131 { get; }

        internal static Bitmap _07467 { get; }

        internal static Bitmap _09196 { get; }

        internal static Bitmap a00225 { get; }

        internal static Bitmap aa09583 { get; }

        internal static Bitmap backcf { get; }

        internal static Bitmap bb2248 { get; }

        internal static Bitmap BottomImage { get; }

        internal static Bitmap bottpic { get; }

        internal static Bitmap button1 { get; }

        internal static Bitmap Cristal_Intense_068 { get; }

        internal static Bitmap ExitImage { get; }

        internal static Bitmap gbott1 { get; }

        internal static Bitmap indexc49 { get; }

        internal static Bitmap jb00049 { get; }

        internal static Bitmap jb00263 { get; }

        internal static Bitmap jb00362 { get; }

        internal static Bitmap jb07046 { get; }

        internal static Bitmap jb07047 { get; }

        internal static Bitmap jb09261 { get; }

        internal static Bitmap jb166 { get; }

        internal static Bitmap jb233 { get; }

        internal static Bitmap jb255 { get; }

        internal static Bitmap jb322 { get; }

        internal static Bitmap jb48_038 { get; }

        internal static Bitmap jb48_043 { get; }

        internal static Bitmap jb48_061 { get; }

        internal static Bitmap jb590 { get; }

        internal static Bitmap jb914 { get; }

        internal static Bitmap jb916 { get; }

        internal static Bitmap jb988 { get; }

        internal static Bitmap jbclose { get; }

        internal static Bitmap QueryButtonImage { get; }

        internal static Bitmap HelpButtonImage { get; }

        internal static Bitmap NoButtonImage { get; }

        internal static Bitmap jbno1 { get; }

        internal static Bitmap OkButtonImage { get; }

        internal static Bitmap jbprint { get; }

        internal static Bitmap SubmitButtonImage { get; }

        internal static Bitmap jbtj1 { get; }

        internal static Bitmap jk_pic { get; }

        internal static Bitmap jk_pic1 { get; }

        internal static Bitmap kg_pic { get; }

        internal static Bitmap lbott { get; }

        internal static Bitmap LeftImage { get; }

        internal static Bitmap LoadImage { get; }

        internal static Bitmap login1 { get; }

        internal static Bitmap menu_bg { get; }

        internal static Bitmap png_0010 { get; }

        internal static Bitmap png0098 { get; }

        internal static Bitmap png150 { get; }

        internal static Bitmap png151 { get; }

        internal static Bitmap png152 { get; }

        internal static Bitmap png153 { get; }

        internal static Bitmap right { get; }

        internal static Bitmap save1 { get; }

        internal static Bitmap sfotp32 { get; }

        internal static Bitmap sign_bg { get; }

        internal static Bitmap soft__62_ { get; }

        internal static Bitmap soft__82_ { get; }

        internal static Bitmap soft001 { get; }

        internal static Bitmap soft002 { get; }

        internal static Bitmap soft005 { get; }

        internal static Bitmap soft008 { get; }

        internal static Bitmap soft020 { get; }

        internal static Bitmap soft022 { get; }

        internal static Bitmap soft0221 { get; }

        internal static Bitmap soft024 { get; }

        internal static Bitmap soft028 { get; }

        internal static Bitmap soft029 { get; }

        internal static Bitmap soft030 { get; }

        internal static Bitmap soft031 { get; }

        internal static Bitmap soft032 { get; }

        internal static Bitmap soft033 { get; }

        internal static Bitmap soft050 { get; }

        internal static Bitmap soft057 { get; }

        internal static Bitmap soft068 { get; }

        internal static Bitmap soft096 { get; }

        internal static Bitmap soft098 { get; }

        internal static Bitmap soft140 { get; }

        internal static Bitmap soft192 { get; }

        internal static Bitmap soft276 { get; }

        internal static Bitmap soft317 { get; }

        internal static Bitmap soft334 { get; }

        internal static Bitmap soft339 { get; }

        internal static Bitmap SoftBack { get; }

        internal static Bitmap title_bg { get; }

        internal static Bitmap ToolImage { get; }

        internal static Bitmap TopImage { get; }

        internal static Bitmap PhotoPlaceholderImage { get; }
    }

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase {
        private static Settings defaultInstance;

        public static Settings Default { get; }
    }
}

namespace ZendaDex.Frm {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using valvalio.frm;
    using ZendaDex.Class;

    public partial class CzdhForm : DockContent {
        private readonly FrmZnMain _mainForm;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Panel panel1;
        private PictureBox jbhelp;
        private PictureBox jbclose;
        private PictureBox zwzp;
        private PictureBox jbprint;
        private valvalio.MyContral.MyBottonTool menu1;
        private valvalio.MyContral.MyBottonTool menu2;
        private valvalio.MyContral.MyBottonTool menu3;
        private valvalio.MyContral.MyBottonTool menu4;
        private valvalio.MyContral.MyBottonTool menu5;
        private valvalio.MyContral.MyBottonTool menu6;
        private valvalio.MyContral.MyBottonTool menu7;
        private valvalio.MyContral.MyBottonTool menu8;
        private valvalio.MyContral.MyBottonTool menu9;
        private valvalio.MyContral.MyBottonTool menu10;
        private valvalio.MyContral.MyBottonTool menu11;
        private System.ComponentModel.IContainer components = null;

        public CzdhForm(FrmZnMain mainForm, DataTable dataTable) {
            this._mainForm = mainForm;
            this.InitializeComponent();
        }

        private void CzdhForm_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = true;
        }

        private void MenuButton_Click(object sender, EventArgs e) {
            this._mainForm.MenuDhClick(sender);
        }

        private void Panel_Click(object sender, EventArgs e) {
        }

        private void ExitButton_Click(object sender, EventArgs e) {
            TorbeTro.SelteVia.ZnGeneral.SysExit();
        }
    }
}

namespace ZendaDex.Class {
    using System;

    public class ZnSqPublic {
        private static string stryhbh;
        private static bool isEdit;
        public static string StrYhbh { get; set; }

        public static string StrYhxm { get; set; }

        public static string StrQh { get; set; }

        public static string StrDz { get; set; }

        public static string StrSfdm { get; set; }

        public static bool IsEdit { get; }
    }
}

namespace ZendaDex.Frm {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZendaDex.Class;
    using valvalio.MyClass;

    public partial class FrmDataZl : Form {
        private Button button1;
        private ProgressBar progressBar1;
        private Label label1;
        private Button button2;
        private IContainer components = null;
        private readonly MyCommon _myCommon;

        public FrmDataZl() {
            this._myCommon = new MyCommon();
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void Button1_Click(object sender, EventArgs e) {
        }
    }
}

namespace ZendaDex.Class {
    using System;

    public class ZnSqClass { }
}

namespace ZendaDex.Frm {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using Registration.Forms;
    using ZendaDex.Frm3Rtgl;
    using valvalio.MyClass;

    public partial class FrmGrdaxxBrow : Form {
        private readonly DataTable _dataTable;
        private readonly string _mode;
        private readonly string _key;
        private readonly string _exePath = Application.StartupPath + "\\ZendaDex.exe";
        private ToolStrip toolStrip2;
        public DockPanel dockPanel1;
        private Windows.Forms.Panel panel3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator6;
        public DataRow _drMain { get; set; }
        private readonly MyCommon _myCommon = new MyCommon();
        private IContainer components = null;

        public FrmGrdaxxBrow(DataTable dataTable, DataRow dataRow, string mode, string key) {
            this._key = key;
            this._drMain = dataRow;
            this._dataTable = dataTable;
            this._mode = mode;
            this.InitializeComponent();
            this.LoadModule(" 儿童管理");
            this.LoadModule(" 妇女管理");
        }

        private void ExitButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>A module button (儿童管理 / 妇女管理) on the toolbar; it opens the module's own window for this person.</summary>
        private void LoadModule(string name) {
            ToolStripButton b = new ToolStripButton(name);
            b.Click += (s, e) => {
                if (name.Trim() == "儿童管理") new FrmRtglBrow(this._dataTable, this._drMain, this._mode).ShowDialog();
                else new ZendaDex.FnbjForms.FrmFnglBrow(this._dataTable, this._drMain, this._drMain["sq_jtbh"].ToString()).ShowDialog();
            };
            this.toolStrip1.Items.Insert(this.toolStrip1.Items.IndexOf(this.toolStripSeparator6), b);
        }

        /// <summary>The person's screens, docked in this window.</summary>
        private void ToolButton_Click(object sender, EventArgs e) {
            DockContent f = null;
            if (sender == this.toolStripButton1) f = new ZendaDex.EditForms.YmjzBrowser();
            else if (sender == this.toolStripButton2) f = new ZendaDex.Frm3Rtgl.FrmSqRtsfjl0Brow(this._dataTable, this._drMain, this._mode);
            else if (sender == this.toolStripButton3) f = new ZendaDex.Frm3Rtgl.FrmSqRtsfjl1Brow(this._dataTable, this._drMain, this._mode);
            else if (sender == this.toolStripButton4) f = new ZendaDex.Frm3Rtgl.FrmSqRtsfjl3Brow(this._dataTable, this._drMain, this._mode);
            else if (sender == this.toolStripButton5) f = new ZendaDex.FnbjForms.Fncqsf1BrowseForm(this._dataTable, this._drMain, this._mode);
            else if (sender == this.toolStripButton6) f = new ZendaDex.FnbjForms.FunctionBrowseForm(this._dataTable, this._drMain, this._mode);
            else if (sender == this.toolStripButton7) f = new ZendaDex.FnbjForms.FrmSqFnfmjlBrow(this._dataTable, this._drMain, this._mode);
            else if (sender == this.toolStripButton8) f = new ZendaDex.FnbjForms.FrmSqFnchfsBrow(this._dataTable, this._drMain, this._mode);
            else if (sender == this.toolStripButton9) f = new ZendaDex.Tnb.FrmGxyBrow(null, this._drMain, "sq_mbgxy");
            else if (sender == this.toolStripButton10) f = new ZendaDex.Tnb.TnbBrowser("tnb", "糖尿病");
            else if (sender == this.toolStripButton11) f = new ZendaDex.InspectionForms.InspectionListForm();
            if (f != null) f.Show(this.dockPanel1);
        }
    }
}

namespace ZendaDex.Class {
    using System;
    using valvalio.MyClass;

    public class MyClass {
        private static readonly MyCommon Mycommon = new MyCommon();
    }
}

namespace ZendaDex.Frm3Rtgl {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using WeifenLuo.WinFormsUI.Docking;
    using ZendaDex.Frm;

    public partial class FrmRtglBrow : Form {
        private readonly DataRow _dataRow;
        private readonly DataTable _dataTable;
        private readonly string _mode;
        private readonly FrmRtglBrow _instance;
        private readonly string _exePath = Application.StartupPath + "\\ZendaDex.exe";
        private ToolStrip toolStrip2;
        public DockPanel dockPanel1;
        private Windows.Forms.Panel panel3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton6;
        private IContainer components = null;

        /// <summary>The person whose child screens this window holds.</summary>
        internal DataRow Person { get { return this._dataRow; } }

        public FrmRtglBrow(DataTable dataTable, DataRow dataRow, string mode) {
            this._instance = this;
            this._dataRow = dataRow;
            this._dataTable = dataTable;
            this._mode = mode;
            this.InitializeComponent();
        }

        private void ExitButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>The child's screens, docked in this window (建档 and 计划免疫 as dialogs).</summary>
        private void ToolButton_Click(object sender, EventArgs e) {
            string w = ZendaDex.FrmSQ.SqBind.Where("sq_sfdm", this._dataRow["sq_sfdm"]);
            if (sender == this.toolStripButton1) {
                DataTable t = new ZendaDex.Logic.RouteProgressService().GetTable(w);
                new FrmSqRtjdEdit(t, t.Rows.Count > 0 ? t.Rows[0] : null, this._mode, this._instance).Show(this.dockPanel1);
            }
            else if (sender == this.toolStripButton2) new FrmSqRtsfjl0Brow(this._dataTable, this._dataRow, this._mode).Show(this.dockPanel1);
            else if (sender == this.toolStripButton3) new FrmSqRtsfjl1Brow(this._dataTable, this._dataRow, this._mode).Show(this.dockPanel1);
            else if (sender == this.toolStripButton4) new FrmSqRtsfjl3Brow(this._dataTable, this._dataRow, this._mode).Show(this.dockPanel1);
            else if (sender == this.toolStripButton5) {
                DataTable t = new ZendaDex.Logic.JtgrkmyjzbLogic().GetTable(w);
                new ZendaDex.EditForms.JtgrkmyjzbEditForm(t, t.Rows.Count > 0 ? t.Rows[0] : null, this._mode, this._dataRow).ShowDialog();
            }
        }
    }
}
