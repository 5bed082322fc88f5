/*
 * Shows one drug's detail in a modal dialog. The labels hold its code, its name with spec, and its
 * current stock from YkStock.Stock. The grid lists the rows of the given table that share the
 * row's ypbm. FrmCxYkKcxl and FrmCxYsflQuery open it with a result row and their whole result
 * table.
 */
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

        public FrmYfCxMx(DataRow row, DataTable table)
        {
            _row = row;
            _table = table;
            InitializeComponent();
        }
        #endregion

        /// <summary>The row's drug in the labels; the table's rows of that drug in the grid.</summary>
        private void FrmYfCxMx_Load(object sender, System.EventArgs e)
        {
            // The name and spec, which head both a label and the window title.
            _title = _row["ypmc"] + " " + _row["gg"];
            label2.Text = _row["ypbm"].ToString();
            label4.Text = _title;
            // "0.##" drops trailing zeros: 12.50 prints "12.5" and 3 prints "3".
            label6.Text = IxleRen.YkClass.YkStock.Stock("k", _row["ypbm"], null).ToString("0.##");
            // Single quotes in the code are doubled so the RowFilter literal stays well-formed:
            // A'1 becomes ypbm='A''1'. The view filters the caller's table without copying its
            // rows.
            _bindingSource.DataSource = new DataView(_table, "ypbm='" + _row["ypbm"].ToString().Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
            Text = "明细：" + _title;
        }

        static FrmYfCxMx()
        {
            obvozo.Startup();
        }
    }
}
