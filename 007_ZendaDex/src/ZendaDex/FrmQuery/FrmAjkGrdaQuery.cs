using System; 
using System.ComponentModel;
using System.Windows.Forms; 
using TorbeTro; 
using TorbeTro.MyControl;
using valvalio; 
using valvalio.MyClass;

namespace ZendaDex.FrmQuery
{
    public partial class FrmAjkGrdaQuery : Form
    {
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ImageList imageList;
        private Label label1;
        private Label label2;
        private MyTextBox txtQuery;
        private TextBox txtHidden;
        private Button btnQuery;
        private Panel panelTop;
        private Label label3;

        private readonly MyCommon mycommon = new MyCommon();
        private IContainer components = null;

        /// <summary>
        /// This form is the start form for the "个人查询" mode and is given no query rows.
        /// </summary>
        public FrmAjkGrdaQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The hidden box never keeps focus; whenever it gets focus, focus moves straight on to the
        /// query box.
        /// </summary>
        private void TxtHidden_GotFocus(object sender, EventArgs e)
        {
            txtQuery.Focus();
        }
    }
}
