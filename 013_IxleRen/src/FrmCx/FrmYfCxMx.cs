using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace IxleRen.FrmCx
{
    /// <summary>
    /// 药品验收养护查询
    /// </summary>
    public partial class FrmYfCxMx : System.Windows.Forms.Form
    {
       
        readonly BindingSource _bindingSource = new BindingSource();
        readonly DataRow _row;
        readonly DataTable _table;
        private string _title;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid;
        private IContainer components = null;
        
        #region 构造函数

        /// <summary>
        /// The row and table are kept as given and shown read-only in the detail grid.
        /// </summary>
        public FrmYfCxMx(DataRow row, DataTable table)
        {
            _row = row;
            _table = table;
            InitializeComponent();
        }
        #endregion
        static FrmYfCxMx()
        {
            obvozo.Startup();
        }
    }
}
