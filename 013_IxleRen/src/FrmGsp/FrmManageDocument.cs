/*
 * A plain Form that centers itself on load and closes from either of its two close handlers. It
 * declares a tree, an image list, a text box and a DataTable for the GS_GLWD documents. Its static
 * constructor calls obvozo.Startup once before the type is first used.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using TorbeTro.SelteVia;

namespace IxleRen.FrmGsp
{
    /// <summary>
    /// 文档管理树
    /// </summary>
    public partial class FrmManageDocument : Form
    {
        
        private const string _strTable = "GS_GLWD";
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TreeView treeDocument;
        private Label label1;
        private Button button1;
        private Button button2;
        private TextBox textBox1;
        private Label label2;
        private ImageList imageList1;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Starts as an empty table.
        /// </summary>
        private DataTable _documentTable = new DataTable();
        private IContainer components = null;
     

        #region 构造函数

        public FrmManageDocument()
        {
            InitializeComponent();
        }
        #endregion

        #region 函数

        /// <summary>
        /// 函数功能：退出、关闭画面
        /// </summary>
        void CloseForm()
        {
            this.Close();
        }
       

       
        #endregion

        #region 控件事件
        /// <summary>
        /// 函数功能：画面加载
        /// </summary>
        private void FrmManageDocument_Load(object sender, EventArgs e)
        {
            // Centers the form on the screen when it loads.
            CenterToScreen();
        }

        /// <summary>
        /// 函数功能：关闭按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closes the form just as btnClose does.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        /// <summary>
        /// Runs obvozo.Startup once, before this type is first used.
        /// </summary>
        static FrmManageDocument()
        {
            obvozo.Startup();
        }
    }
}
