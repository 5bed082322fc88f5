/*
 * Settings form made of many combo boxes, numeric spinners, text boxes and button frames, spread
 * across group boxes and tab pages. Its handlers only route events. Each picker handler passes one
 * fixed text box to SelectItems, the two label handlers pass their own label to HandleLabelClick,
 * and the close handler closes the form. The form also holds the name of the table it works on, an
 * empty DataTable, a BindingSource, a Cfgl model and a helper object. All of these are created
 * when the form is constructed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnConfig;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
    public partial class CycfSettingsForm : System.Windows.Forms.Form
    {
        private string _code;

        /// <summary>
        /// Being const, this table name is fixed at compile time and cannot be changed per
        /// instance.
        /// </summary>
        private const string _strTableName = "SY_DEMO";

        private TorbeTro.MyControl.MyComboBox comboBox1;

        private Label label1;

        private TorbeTro.MyControl.MyComboBox comboBox2;

        private Label label2;

        private TorbeTro.MyControl.MyComboBox comboBox3;

        private TorbeTro.MyControl.MyComboBox comboBox4;

        private Label label3;

        private TorbeTro.MyControl.MyComboBox comboBox5;

        private Label label4;

        private TorbeTro.MyControl.MyComboBox comboBox6;

        private Label label5;

        private TorbeTro.MyControl.MyComboBox comboBox7;

        private Label label6;

        private Label label7;

        private TorbeTro.MyControl.MyComboBox comboBox8;

        private ToolStrip toolStrip1;

        private ToolStripButton toolStripButton1;

        private ToolStripButton toolStripButton2;

        private ToolStripButton toolStripButton3;

        private TorbeTro.MyControl.MyComboBox comboBox9;

        private Label label8;

        private Label label9;

        private TorbeTro.MyControl.ButtonFrame buttonFrame1;

        private TorbeTro.MyControl.ButtonFrame buttonFrame2;

        private TorbeTro.MyControl.MyTextBox myTextBox1;

        private TorbeTro.MyControl.ButtonFrame buttonFrame3;

        private TorbeTro.MyControl.MyTextBox myTextBox2;

        private TorbeTro.MyControl.MyComboBox comboBox10;

        private TorbeTro.MyControl.MyComboBox comboBox11;

        private Label label10;

        private TorbeTro.MyControl.MyComboBox comboBox12;

        private Label label11;

        private TorbeTro.MyControl.MyComboBox comboBox13;

        private Label label12;

        private TorbeTro.MyControl.MyComboBox comboBox14;

        private Label label13;

        private Label label14;

        private TorbeTro.MyControl.MyComboBox comboBox15;

        private Label label15;

        private TorbeTro.MyControl.MyComboBox comboBox16;

        private TorbeTro.MyControl.MyComboBox comboBox17;

        private TorbeTro.MyControl.MyComboBox comboBox18;

        private Label label16;

        private Label label17;

        private TorbeTro.MyControl.MyTextBox myTextBox3;

        private TorbeTro.MyControl.MyTextBox myTextBox4;

        private TorbeTro.MyControl.ButtonFrame buttonFrame4;

        private TorbeTro.MyControl.ButtonFrame buttonFrame5;

        private TorbeTro.MyControl.MyComboBox comboBox19;

        private TorbeTro.MyControl.MyComboBox comboBox20;

        private Label label18;

        private Label label19;

        private TorbeTro.MyControl.MyComboBox comboBox21;

        private Label label20;

        private TorbeTro.MyControl.MyComboBox comboBox22;

        private Label label21;

        private TorbeTro.MyControl.ButtonFrame buttonFrame6;

        private TorbeTro.MyControl.MyTextBox myTextBox5;

        private TorbeTro.MyControl.MyComboBox comboBox23;

        private Label label22;

        private TabPage tabPage1;

        private Panel panel1;

        private GroupBox groupBox1;

        private Panel panel2;

        private TextBox textBox1;

        private Panel panel3;

        private TorbeTro.MyControl.MyComboBox comboBox24;

        private Label label23;

        private GroupBox groupBox2;

        private Panel panel4;

        private TextBox textBox2;

        private Panel panel5;

        private TorbeTro.MyControl.MyComboBox comboBox25;

        private Label label24;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown1;

        private Label label25;

        private GroupBox groupBox3;

        private Panel panel6;

        private TextBox textBox3;

        private Panel panel7;

        private TorbeTro.MyControl.MyComboBox comboBox26;

        private Label label26;

        private TabPage tabPage2;

        private Panel panel8;

        private GroupBox groupBox4;

        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;

        private Panel panel9;

        private TorbeTro.MyControl.ButtonFrame buttonFrame7;

        private TorbeTro.MyControl.MyComboBox comboBox27;

        private Label label27;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown2;

        private Label label28;

        private TabPage tabPage3;

        private TabPage tabPage4;

        private TabPage tabPage5;

        private GroupBox groupBox5;

        private TorbeTro.MyControl.MyComboBox comboBox28;

        private Label label29;

        private TorbeTro.MyControl.MyComboBox comboBox29;

        private Label label30;

        private TorbeTro.MyControl.MyComboBox comboBox30;

        private TorbeTro.MyControl.MyTextBox myTextBox6;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown3;

        private TorbeTro.MyControl.MyComboBox comboBox31;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown4;

        private TorbeTro.MyControl.MyTextBox myTextBox7;

        private TorbeTro.MyControl.MyComboBox comboBox32;

        private TorbeTro.MyControl.MyTextBox myTextBox8;

        private TorbeTro.MyControl.MyComboBox comboBox33;

        private TorbeTro.MyControl.MyComboBox comboBox34;

        private TorbeTro.MyControl.MyComboBox comboBox35;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown5;

        private TorbeTro.MyControl.MyComboBox comboBox36;

        private TorbeTro.MyControl.MyComboBox comboBox37;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown6;

        private TorbeTro.MyControl.MyComboBox comboBox38;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown7;

        private TorbeTro.MyControl.MyComboBox comboBox39;

        private Label label31;

        private TorbeTro.MyControl.ButtonFrame buttonFrame8;

        private TorbeTro.MyControl.ButtonFrame buttonFrame9;

        private TorbeTro.MyControl.ButtonFrame buttonFrame10;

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

        private TorbeTro.MyControl.ButtonFrame buttonFrame11;

        private Label label43;

        private Label label44;

        private TabPage tabPage6;

        private TabPage tabPage7;

        private Panel panel10;

        private GroupBox groupBox6;

        private TorbeTro.MyControl.ButtonFrame buttonFrame12;

        private Label label45;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown8;

        private TorbeTro.MyControl.MyTextBox myTextBox9;

        private Label label46;

        private TorbeTro.MyControl.MyComboBox comboBox40;

        private TorbeTro.MyControl.MyComboBox comboBox41;

        private TorbeTro.MyControl.MyComboBox comboBox42;

        private Label label47;

        private Label label48;

        /// <summary>
        /// The tab control comes from the BraraRen.MyContral namespace, unlike the
        /// TorbeTro.MyControl types used for the other custom controls.
        /// </summary>
        private BraraRen.MyContral.MyTabControl tabControl1;

        private GroupBox groupBox7;

        private GroupBox groupBox8;

        private GroupBox groupBox9;

        private TorbeTro.MyControl.ButtonFrame buttonFrame13;

        private TorbeTro.MyControl.MyTextBox myTextBox10;

        private TorbeTro.MyControl.ButtonFrame buttonFrame14;

        private TorbeTro.MyControl.MyTextBox myTextBox11;

        private GroupBox groupBox10;

        private TorbeTro.MyControl.ButtonFrame buttonFrame15;

        private TorbeTro.MyControl.MyTextBox myTextBox12;

        private TorbeTro.MyControl.ButtonFrame buttonFrame16;

        private TorbeTro.MyControl.MyTextBox myTextBox13;

        private TorbeTro.MyControl.MyTextBox myTextBox14;

        private TorbeTro.MyControl.ButtonFrame buttonFrame17;

        private TorbeTro.MyControl.ButtonFrame buttonFrame18;

        private TorbeTro.MyControl.MyTextBox myTextBox15;

        private TorbeTro.MyControl.ButtonFrame buttonFrame19;

        private TorbeTro.MyControl.MyTextBox myTextBox16;

        private Label label49;

        private TorbeTro.MyControl.MyComboBox comboBox43;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown9;

        private Label label50;

        private TorbeTro.MyControl.MyComboBox comboBox44;

        private Label label51;

        private TorbeTro.MyControl.MyComboBox comboBox45;

        private Label label52;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown10;

        private Label label53;

        private TorbeTro.MyControl.ButtonFrame buttonFrame20;

        private TorbeTro.MyControl.MyTextBox myTextBox17;

        private TorbeTro.MyControl.ButtonFrame buttonFrame21;

        private TorbeTro.MyControl.MyTextBox myTextBox18;

        private Label label54;

        private TorbeTro.MyControl.MyComboBox comboBox46;

        private Label label55;

        private TorbeTro.MyControl.MyComboBox comboBox47;

        private TorbeTro.MyControl.ButtonFrame buttonFrame22;

        private TorbeTro.MyControl.MyTextBox myTextBox19;

        private TorbeTro.MyControl.MyComboBox comboBox48;

        private Label label56;

        private TabPage tabPage8;

        private Button button1;

        private Label label57;

        private Label label58;

        private GroupBox groupBox11;

        private GroupBox groupBox12;

        private TorbeTro.MyControl.MyComboBox comboBox49;

        private Label label59;

        private Label label60;

        private Label label61;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown11;

        private Label label62;

        private TorbeTro.MyControl.MyComboBox comboBox50;

        private Label label63;

        private Label label64;

        private TorbeTro.MyControl.MyTextBox myTextBox20;

        private GroupBox groupBox13;

        private TorbeTro.MyControl.MyComboBox comboBox51;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown12;

        private Label label65;

        private Label label66;

        private GroupBox groupBox14;

        private TorbeTro.MyControl.MyComboBox comboBox52;

        private Label label67;

        private Label label68;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown13;

        private Label label69;

        private TorbeTro.MyControl.MyComboBox comboBox53;

        private Label label70;

        private Label label71;

        private GroupBox groupBox15;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown14;

        private Label label72;

        private Label label73;

        private Label label74;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown15;

        private Label label75;

        private TorbeTro.MyControl.MyComboBox comboBox54;

        private Label label76;

        private Label label77;

        private TorbeTro.MyControl.MyTextBox myTextBox21;

        private TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown16;

        private Label label78;

        private TorbeTro.MyControl.MyNumericUpDown numericUpDown17;

        private Label label79;

        private Button button2;

        private Button button3;

        private Label label80;

        private TorbeTro.MyControl.MyTextBox myTextBox22;

        private TorbeTro.MyControl.MyComboBox comboBox55;

        private Label label81;

        private TorbeTro.MyControl.ButtonFrame buttonFrame23;

        private TorbeTro.MyControl.MyTextBox myTextBox23;

        private Label label82;

        private TorbeTro.MyControl.MyComboBox comboBox56;

        /// <summary>
        /// Starts as an empty table, not null, so code that reads it before any data is loaded sees
        /// zero rows instead of a null reference.
        /// </summary>
        private DataTable _dataTable = new DataTable();

        /// <summary>
        /// Each form instance gets its own helper, created along with the form.
        /// </summary>
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();

        /// <summary>
        /// Each form instance gets its own Cfgl model, created when the form is constructed.
        /// </summary>
        private readonly Configuration.Models.Cfgl _cfgl = new Configuration.Models.Cfgl();
        /// <summary>
        /// Readonly, so this BindingSource object stays the same for the form's lifetime; code can
        /// change its DataSource but cannot replace the object itself.
        /// </summary>
        private readonly BindingSource _bindingSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public CycfSettingsForm()
        {
            // Every control field declared above stays null until this call creates it, so no
            // handler below can work on a form built without it.
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, Close hides the form and ShowDialog returns Cancel
            // unless DialogResult was set. For a form shown with Show, Close also disposes it.
            Close();
        }

        private void MyTextBox7Picker_Click(object sender, EventArgs e)
        {
            // The target text box is written into the handler, not read from sender. Each picker
            // therefore needs its own handler, and the box named here must be the one this picker
            // serves.
            SelectItems(myTextBox7);
        }

        private void MyTextBox8Picker_Click(object sender, EventArgs e)
        {
            // Same pattern for myTextBox8. Copying a handler without changing the box it names
            // would send the wrong field to SelectItems.
            SelectItems(myTextBox8);
        }

        private void MyTextBox2Picker_Click(object sender, EventArgs e)
        {
            // Forwards myTextBox2. The handlers are not in numeric order of their text boxes, so
            // match each one by the box it names, not by its position.
            SelectItems(myTextBox2);
        }

        /// <summary>
        /// The body is empty, so the event attached here is accepted and nothing else happens.
        /// </summary>
        private void NoOpHandler1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forwards myTextBox4 to the shared SelectItems routine.
        /// </summary>
        private void MyTextBox4Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox4);
        }

        /// <summary>
        /// Forwards myTextBox3. Every picker funnels into the same SelectItems call, so a change in
        /// SelectItems affects all of these boxes at once.
        /// </summary>
        private void MyTextBox3Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox3);
        }

        /// <summary>
        /// Forwards myTextBox5 to SelectItems.
        /// </summary>
        private void MyTextBox5Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox5);
        }

        /// <summary>
        /// Forwards myTextBox11. The pickers for myTextBox11 to myTextBox19 use the same one-line
        /// shape as those above.
        /// </summary>
        private void MyTextBox11Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox11);
        }

        private void MyTextBox12Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox12);
        }

        private void MyTextBox14Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox14);
        }

        private void MyTextBox13Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox13);
        }

        /// <summary>
        /// Forwards myTextBox18. This handler comes before the one for myTextBox15, so look up
        /// handlers by name.
        /// </summary>
        private void MyTextBox18Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox18);
        }

        private void MyTextBox15Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox15);
        }

        private void MyTextBox17Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox17);
        }

        /// <summary>
        /// Another empty handler; the event it is attached to does nothing here.
        /// </summary>
        private void NoOpHandler2(object sender, EventArgs e)
        {
        }

        private void MyTextBox19Picker_Click(object sender, EventArgs e)
        {
            SelectItems(myTextBox19);
        }

        /// <summary>
        /// The label is written into the handler rather than taken from sender, so HandleLabelClick
        /// always receives label68 from this handler.
        /// </summary>
        private void Label68_Click(object sender, EventArgs e)
        {
            HandleLabelClick(label68);
        }

        /// <summary>
        /// Same shape for label74. Each clickable label needs its own one-line handler of this
        /// kind.
        /// </summary>
        private void Label74_Click(object sender, EventArgs e)
        {
            HandleLabelClick(label74);
        }

    }
}
