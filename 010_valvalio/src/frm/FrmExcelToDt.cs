/*
 * A form that takes a table list and a number from its caller and builds its controls in
 * InitializeComponent. It has fields for a loaded sheet's rows (_mDt), a database table's rows
 * (_mDtBase z) and a table name. Its only handler is an empty grid DataError handler. If that
 * handler is wired to the grid, handling the event keeps the grid from showing its default error
 * dialog for a bad cell value.
 */
using System.Data;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmExcelToDt : Form
    {

        #region 内部变量
        /// <summary>
        /// Excel表数据
        /// </summary>
        private DataTable _mDt;
        /// <summary>
        /// 数据库表列表
        /// </summary>
        private readonly DataTable _mDtBase;
        /// <summary>
        /// 数据库表数据
        /// </summary>
        private DataTable _mDtBasez;
        /// <summary>
        /// 表名
        /// </summary>
        private string TableName;
        /// <summary>
        /// 编号
        /// </summary>
        private readonly string BH = "";

        /// <summary>
        /// Designer controls, created and laid out in InitializeComponent.
        /// </summary>
        private DataGridView gridData;
        private TextBox txtFile;
        private TorbeTro.MyControl.MyButtonPelmenia btnBrowse;
        private Label lblFile;
        private TorbeTro.MyControl.MyComboBox cboTable;
        private Label lblTable;
        private TorbeTro.MyControl.MyButtonPelmenia btnExit;
        private TorbeTro.MyControl.MyButtonPelmenia btnSaveAs;
        private TorbeTro.MyControl.MyPanel pnlTop;
        private TorbeTro.MyControl.MyPanel pnlBottom;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        /// <summary>
        /// Container that InitializeComponent fills with components needing disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mDtBase"></param>
        /// <param name="Bh"></param>
        public FrmExcelToDt(DataTable mDtBase,string Bh)
        {
            // Both readonly fields can be set only here. They are stored before
            // InitializeComponent runs, so they already hold the caller's values while the
            // controls are built.
            _mDtBase = mDtBase;
            BH = Bh;
            InitializeComponent();
        }

        #endregion

        #region 内部方法

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion
    }
}
