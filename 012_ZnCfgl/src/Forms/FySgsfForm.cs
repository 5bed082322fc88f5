using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;


using valvalio.MyClass;


namespace ZnCfgl.Forms
{
    public partial class FySgsfForm : System.Windows.Forms.Form
    {
        private readonly System.Data.DataRow drSgsf;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
      
        /// <summary>
        /// Starts at 1, so a caller that reads it without the user changing anything gets one unit,
        /// not zero.
        /// </summary>
        public int Quantity = 1;
        private readonly MyCommon myCommon1 = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Asks for a manual charge against one row. The caller reads Quantity after the dialog
        /// closes.
        /// </summary>
        public FySgsfForm(System.Data.DataRow drSgsf)
        {
            this.drSgsf = drSgsf;
            InitializeComponent();
        }
    }
}
