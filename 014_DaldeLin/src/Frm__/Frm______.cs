using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
namespace DaldeLin.Frm查询
{
    public partial class Frm病历通用查询:DockContent
    {
        const string strTable = "tb_blfzxx1";
        private DataTable _dataTable=new DataTable();

        readonly BindingSource _bindingSource=new BindingSource();//绑定
        readonly valvalio.MyClass.MyCommon _myCommon=new valvalio.MyClass.MyCommon();
        private readonly string _kind;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private Panel panel2;
        private Label label2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private TorbeTro.MyControl.MyDateTime10 myDateTime101;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private Label labelCommon1;
        private Label label3;
        private ToolStripButton toolStripButton4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Combo1 is a "|"-separated list. For example "a|b" gives items a, b, 所有, and the first
        /// item, a, is selected.
        /// </summary>
        public Frm病历通用查询(string Disname,string Common1Label,string Kind,string Combo1)
        {
            _kind = Kind;
            InitializeComponent();
            Text = Disname;
            labelCommon1.Text=Common1Label;
            // Split keeps empty pieces, so a leading, trailing or doubled "|" adds blank items.
            myComboBox1.Items.AddRange(Combo1.Split('|'));
            // "所有" is always appended last, so Items[0] exists even if Combo1 is empty.
            myComboBox1.Items.Add("所有");
            // Selects the first entry by default. If Combo1 is empty, that entry is a blank item.
            myComboBox1.Text = myComboBox1.GetItemText(myComboBox1.Items[0]);
        }

        private void ToolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ToolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            // The help topic key is fixed for this form; the sealing form uses its own key.
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("350605");
        }
    }

    /// <summary>
    /// 病历封存
    /// </summary>
    public partial class Frm病历封存查询:DockContent
    {
        const string strTable = "tb_blfzxx1";
        private DataTable _dataTable=new DataTable();
        readonly BindingSource _bindingSource=new BindingSource();//绑定
        readonly valvalio.MyClass.MyCommon _myCommon=new valvalio.MyClass.MyCommon();
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private Panel panel2;
        private Label label2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private TorbeTro.MyControl.MyDateTime10 myDateTime101;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private ToolStripButton toolStripButton5;
        private System.ComponentModel.IContainer components = null;

        public Frm病历封存查询()
        {
            InitializeComponent();
        }

        private void ToolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ToolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            // The help topic key differs from the general query form's key.
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("350604");
        }
    }
}
