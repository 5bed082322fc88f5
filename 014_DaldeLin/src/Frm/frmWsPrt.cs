/*
 * Form built around one DataRow handed in by its caller, laid out as many labels on panels with a
 * split container and a tool strip. It also keeps a four-slot string array, a Hashtable and two
 * text fields as working state. The constructor stores the row and then builds the controls, and
 * the close button on the tool strip dismisses the form.
 */
using System;
using System.Windows.Forms;
namespace DaldeLin.Frm
{
    public partial class FrmWsPrt : Form
    {
        private readonly valvalio.MyClass.MyCommon _myCommon=new valvalio.MyClass.MyCommon();
        /// <summary>
        /// The caller's row itself, so any value written to it also shows in the caller's table.
        /// </summary>
        private readonly System.Data.DataRow _dataRow;
        /// <summary>
        /// Four slots, each null until assigned.
        /// </summary>
        private readonly string[] _values =new string[4];
        private readonly System.Collections.Hashtable _hashtable=new System.Collections.Hashtable();
        private string _text1;
        private string _text2;
        private SplitContainer splitContainer1;
        private ImageList imageList1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private System.ComponentModel.IContainer components = null;

        public FrmWsPrt(System.Data.DataRow dataRow)
        {
            // Stored before InitializeComponent, so the row is there if control setup reads it.
            _dataRow = dataRow;
            InitializeComponent();
        }

        private void ToolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
