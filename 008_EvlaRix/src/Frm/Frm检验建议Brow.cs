/*
 * Browses advice categories from JL_XMLB in one grid and the advice texts of JL_XMJY in a second
 * grid, master over detail. LoadData reads both tables and binds each through its own
 * BindingSource. Oncellclick narrows the advice view in memory with a BindingSource filter on
 * lbid, and T弹出 reruns it when the category list reports a change. New and Edit open Frm检验建议Edit
 * through MyClass.EditRun with the shared advice table and the current category row, so the edit
 * form can stamp the category id on save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace EvlaRix.Frm
{
    public partial class Frm检验建议Brow : DockContent
    {
        private const string _strLb = "JL_XMLB";
        private const string _strMx = "JL_XMJY";
        private DataTable _objTbJl_XMLB;
        private DataTable _objTbJL_XMJY;

        private SplitContainer splitContainer1;
        private Label label1;
        private TextBox textBox1;
        private MyButtonPelmenia myButtonPelmenia1;
        private SplitContainer splitContainer2;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyC1FlexGrid myC1FlexGrid2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private GroupBox groupBox1;
        private Panel panel1;
        private Label label2;
        private TextBox myTxF1;
        private MyButtonPelmenia myButtonPelmenia2;
        private GroupBox groupBox2;
        private Panel panel2;
        private BraraRen.MyContral.MyTabControl myTabControl1;
        private TabPage tabPage1;
        private TextBox textBox2;

        private readonly BindingSource _objBSourceJBZS = new BindingSource();
        private readonly BindingSource _objBSourceJL_XMJY = new BindingSource();
        private readonly MyCommon _objMyCommon = new MyCommon();
        private System.ComponentModel.IContainer components = null;

        public Frm检验建议Brow()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            // Both tables are read whole into memory; only the advice rows are narrowed
            // afterwards, by the filter in Oncellclick.
            _objTbJl_XMLB = EvlaRix.Class.MyClass.GetTable(_strLb, "");
            _objTbJL_XMJY = EvlaRix.Class.MyClass.GetTable(_strMx, "");
            _objBSourceJL_XMJY.DataSource = _objTbJL_XMJY;
            myC1FlexGrid2.DataSource = _objBSourceJL_XMJY;
            _objBSourceJBZS.DataSource = _objTbJl_XMLB;
            myC1FlexGrid1.DataSource = _objBSourceJBZS;
        }

        /// <summary>Advice texts of the current category.</summary>
        private void Oncellclick(object sender, EventArgs e)
        {
            // For a current category with id 5 the filter becomes "lbid=5". With no current
            // category, "1=0" matches no row, so the advice grid is empty rather than showing
            // every category's advice.
            _objBSourceJL_XMJY.Filter = _objBSourceJBZS.Current is DataRowView drv ? "lbid=" + TorbeTro.SelteVia.ZnGeneral.GetValueInt(drv["id"]) : "1=0";
        }

        private void JyNew_Click(object sender, EventArgs e)
        {
            // The new row comes from NewRow and is not yet in the table; the category row goes
            // with it so the edit form can fill lbid. Without a current category, nothing opens.
            if (_objBSourceJBZS.Current is DataRowView lb) EvlaRix.Class.MyClass.EditRun(new Frm检验建议Edit(_objTbJL_XMJY, _objTbJL_XMJY.NewRow(), "新增", lb.Row), _objTbJL_XMJY);
        }

        private void JyEdit_Click(object sender, EventArgs e)
        {
            // Editing needs both a current category and a current advice row; the existing advice
            // row is passed so it is changed in place.
            if (_objBSourceJBZS.Current is DataRowView lb && _objBSourceJL_XMJY.Current is DataRowView drv) EvlaRix.Class.MyClass.EditRun(new Frm检验建议Edit(_objTbJL_XMJY, drv.Row, "修改", lb.Row), _objTbJL_XMJY);
        }

        private void Ic类别_OnItemChanged(object sender, EventArgs e)
        {
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Recomputes the advice filter on a change to the bound list, so the detail grid keeps
        /// following whichever category is current.
        /// </summary>
        private void T弹出(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            Oncellclick(sender, new EventArgs ());
        }

        /// <summary>
        /// Moves the keyboard focus to the myTxF1 text box.
        /// </summary>
        private void T弹出1(object sender, EventArgs e)
        {
            myTxF1.Focus();
        }
    }
}
