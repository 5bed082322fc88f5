using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace ZnCfgl.Forms
{
    /// <summary>
    /// 处方号编辑
    /// </summary>
    public partial class FrmCfhEdit : Form
    {
        private readonly string _fsStrCfz;
        private readonly DataRow _fsRow;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxInit;
        private System.Windows.Forms.Label label1;
        readonly MyCommon my = new MyCommon();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 处方号编辑
        /// </summary>
        public FrmCfhEdit(string strCfz, DataRow row)
        {
            _fsStrCfz = strCfz;
            _fsRow = row;
            InitializeComponent();
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
