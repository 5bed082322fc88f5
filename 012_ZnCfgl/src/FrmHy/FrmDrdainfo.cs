/*
 * A form whose constructor only builds its designer controls. A caller can hand it a run table
 * through the DtRun property, which stores that same table reference in _dt_Run without binding it
 * to any control.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
    public partial class FrmDrdainfo : System.Windows.Forms.Form
    {
        #region 变量
        DataTable _dt_Run = null;
        private DataTable _dtRxgl = null;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        /// <summary>
        /// DtRun is write-only because it has no getter, so inside the form the table set here can
        /// be reached only through _dt_Run.
        /// </summary>
        public DataTable DtRun
        {
            set
            {
                _dt_Run = value;
            }
        }
        private readonly BindingSource _bs = new BindingSource();
        private readonly valvalio.MyClass.MyCommon _znG = new valvalio.MyClass.MyCommon();
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmDrdainfo()
        {
            InitializeComponent();
        }
    }
}
