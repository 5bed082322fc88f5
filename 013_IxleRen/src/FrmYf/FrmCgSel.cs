/*
 * A dialog for choosing one purchase order of a source. LoadOrders rebuilds the list of order
 * numbers, filtered by source, by received state unless checkBox1 is ticked, and by the supplier
 * in myComboBox2. It keeps the previous choice when it is still listed. OK loads that order's
 * lines into RunDt and closes with DialogResult.OK, but only if the order has lines.
 */
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using valvalio.MyClass;

using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using Configuration.Models;
using TorbeTro;

namespace IxleRen.FrmYf
{
    public partial class FrmCgSel : Form
    {
        /// <summary>
        /// Hides this field from debugger windows. The same table stays reachable through RunDt.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.DataTable _dtSel;
        private readonly string _strCHR;
        private string _strSel;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// The caller reads this after an OK result. It holds the lines loaded in btnOk_Click.
        /// </summary>
        public System.Data.DataTable RunDt
        {
            get { return _dtSel; }
            set { _dtSel = value; }
        }
        // 配置类
        private readonly Cfgl _oCfgl = new Cfgl();
        private readonly string _strNoGH = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public FrmCgSel(string pSrc, string pNoGH)
        {
            _strCHR = pSrc;
            _strNoGH = pNoGH;

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>The purchase orders of this source (of the supplier chosen; with checkBox1 also those already received).</summary>
        private void LoadOrders(object sender, System.EventArgs e)
        {
            // With checkBox1 unticked and no supplier, this builds "… where ly=@ly and
            // isnull(zt,'')<>N'已入库' order by id desc", so an order with a null state counts as not
            // received. @g is sent even when the supplier clause is left out.
            string sql = "select cgdh from yp_cgmain where ly=@ly" + (checkBox1.Checked ? "" : " and isnull(zt,'')<>N'已入库'") + (myComboBox2.Text == "" ? "" : " and ghs=@g") + " order by id desc";
            // The current choice is saved before Items.Clear() empties the list.
            _strSel = myComboBox1.Text;
            myComboBox1.Items.Clear();
            foreach (DataRow dr in IxleRen.YkClass.YkStock.Query("yp_cgmain", sql, IxleRen.YkClass.YkStock.P("@ly", _strCHR), IxleRen.YkClass.YkStock.P("@g", myComboBox2.Text)).Rows)
                myComboBox1.Items.Add(dr["cgdh"].ToString());
            // The old choice is kept if it is still listed. Otherwise the first (newest) number is
            // used, or "" when the list is empty.
            myComboBox1.Text = myComboBox1.Items.Contains(_strSel) ? _strSel : myComboBox1.Items.Count > 0 ? myComboBox1.Items[0].ToString() : "";
        }

        /// <summary>确定: the lines of the chosen order.</summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            _strSel = myComboBox1.Text.Trim();
            // The trimmed number is used both for the lookup and for the message below.
            _dtSel = IxleRen.YkClass.YkStock.Lines("yp_cgschedule", "cgdh", _strSel);
            // An order without lines shows a message and leaves the dialog open, so RunDt then
            // holds an empty table.
            if (_dtSel.Rows.Count == 0) ZnGeneral.JbMess("采购单" + _strSel + "没有药品！");
            else DialogResult = DialogResult.OK;
        }
    }
}
