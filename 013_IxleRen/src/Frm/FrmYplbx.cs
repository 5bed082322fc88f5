/*
 * A dockable window that keeps three strings given at construction, a MyCommon helper, a binding
 * source and the controls laid out by the designer. Its exit handler closes the window, and its
 * save handler passes the work to SaveData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using valvalio.MyClass;

using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using TorbeTro;
using BraraRen.MyContral;
using valvalio.MyContral;
using ObleNor.MyClass;
using ZnCfgl;


namespace IxleRen.Frm
{
    public partial class FrmYplbx : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        // 公用方法
        private readonly MyCommon _bll = new MyCommon();

        /// <summary>
        /// These three strings copy the constructor's arguments. They are assigned before
        /// InitializeComponent runs, so any code reached from that call already sees them. Being
        /// readonly, nothing else in the class can replace them later.
        /// </summary>
        private readonly string _mstrPartIn = "";
        private readonly string _mstrParent = "";
        private readonly string _mstrSrc = "";

        // 药品目录来源 分类
        private string[] _strYPMLLY;
        private string[] _strYPMLFL;

        /// <summary>
        /// Starts as null and is not assigned anywhere in this file, so any code that reads it must
        /// allow for null until a table has been set.
        /// </summary>
        private DataTable _dt = null;

        // 绑定数据集
        private readonly BindingSource _bindingSource = new BindingSource();

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label label1;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ImageList imageList1;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx2;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx3;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx4;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx5;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx6;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private System.Windows.Forms.Label label6;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx7;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel2;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The arguments are stored first and the designer layout is built second. Swapping these
        /// two steps would let layout-time code see empty strings instead of the caller's values.
        /// </summary>
        public FrmYplbx(string pPartIn, string pParent, string pSrc)
        {
            _mstrPartIn = pPartIn;
            _mstrParent = pParent;
            _mstrSrc = pSrc;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void mbtnExit_Click(object sender, EventArgs e)
        {
            // Close ends the docked window. No save is attempted first.
            this.Close();
        }

        private void mbtnSave_Click(object sender, EventArgs e)
        {
            // Saving is passed to SaveData as it stands. This handler adds no checks and does not
            // read the event arguments.
            SaveData();
        }
    }
}
