using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;

namespace IxleRen.FrmXs
{
    public partial class FrmEditNum : System.Windows.Forms.Form
    {
        readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        public decimal DecSl;
        readonly string mJgid;
        readonly decimal mgsl;
        readonly int xsdm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Button button2;
        private IContainer components = null;
        /// <summary>
        /// sl is the starting quantity and lx a type code. The result is read back from the public
        /// DecSl field, which starts at zero until it is set.
        /// </summary>
        public FrmEditNum(decimal sl,int lx,string jgid)
        {
            mJgid = jgid;
            mgsl = sl;
            xsdm = lx;
            InitializeComponent();
            
        }
    }
}
