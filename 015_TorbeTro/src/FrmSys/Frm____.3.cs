using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
namespace TorbeTro.FrmSys
{
    public partial class Frm盗版验证 : Form
    {
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.Button button1;
        System.Windows.Forms.GroupBox groupBox3;
        System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Starts as an empty string rather than null, so string calls on it need no null check.
        /// </summary>
        private string _strCode="";
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        System.ComponentModel.IContainer components=null;
        /// <summary>
        /// Runs once per process, before this form is first created.
        /// </summary>
        static Frm盗版验证()
        {
            obvozo.Startup();
        }
        /// <summary>
        /// Only builds the controls; nothing here checks the code or decides whether the form
        /// shows.
        /// </summary>
        public Frm盗版验证()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
    }
}
