using System.Windows.Forms;
using System.Data;
using BraraRen.MyContral;
using TorbeTro.MyControl;

namespace ZnCfgl.Forms
{
    public partial class FzForm : System.Windows.Forms.Form
    {
        DataRow drCfmain_Runing;

        DataTable dt_Select;
        private readonly string StrParam;
        private string strFyid;
        private string[] ArrayFyId;
        private readonly bool bShowCal;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        /// <summary>
        /// Write-only: the caller supplies the running prescription row, and the form keeps it for
        /// its own use without exposing it.
        /// </summary>
        public DataRow drCfmain
        {
            set
            {
                drCfmain_Runing = value;
            }
        }

        private readonly BindingSource bs_Temple = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Template picker. strParam and bShowCal are fixed at construction.
        /// </summary>
        public FzForm(string strParam, bool bShowCal)
        {
            this.bShowCal = bShowCal;
            StrParam = strParam;
            InitializeComponent();
        }
    }
}
