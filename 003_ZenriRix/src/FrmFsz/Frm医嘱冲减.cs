/*
 * Lists the fee lines of the patient typed in the toolbar and writes selected lines off, either as
 * a correction or as a drug return. A write-off asks for a reason in Frm冲减原因, adds a negated copy
 * of the line, marks the original and saves the whole table through ZyQuery.SaveLines, then
 * reloads. The status combo box picks between lines not yet written off and all lines; a line's
 * billing time can be changed in Frm修改记账时间.
 */
using ZenriRix.Cls;
using Configuration.Models;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms.VisualStyles;

namespace ZenriRix.FrmFsz
{
    public partial class Frm医嘱冲减 : DockContent
    {
        /*私有变量 */
        /*==========================*/
        private readonly YbZyClass _ybZy = new YbZyClass();
        private readonly Cfgl _cfgl = new Cfgl();
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Shared by the list, the write-off and the time change; its Current row is the line each
        /// of them acts on.
        /// </summary>
        private readonly BindingSource _bindingSource = new BindingSource();

        private DataTable _table1;
        private DataTable _table2;
        private DataTable _table3;
        private DataTable _table4 ;
        private readonly string _insuranceType = valvalio.MyClass.CfPublic.GetYbLx();
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripLabel toolStripLabel1;
        private MyDataGridView dataGridView1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton4;

        /*构造函数 */
        /*==========================*/
        public Frm医嘱冲减()
        {
            O0OOlO1l1O1l1110O10();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>Fee lines of the patient typed (未冲减: the charges not yet written off).</summary>
        private void O0O0l11()
        {
            _table4 = ZenriRix.Cls.ZyQuery.Query("query_fzxm", "zy_zxsj", null, toolStripTextBox1.Text.Trim(), "zy_zxsj");
            _bindingSource.DataSource = _table4;
            // Index 0 keeps lines whose zt is null or empty, so a line marked by a write-off drops
            // out after the reload; any other index shows all lines.
            _bindingSource.Filter = toolStripComboBox1.SelectedIndex == 0 ? "zt is null or zt=''" : "";
            dataGridView1.DataSource = _bindingSource;
        }

        /// <summary>Writes off the current line: a negative line with the reason (zt 冲减) is saved; from 退药 it is a drug return (zt 退药).</summary>
        private void OOlO0ll001ll0O01OO0(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(_bindingSource.Current is DataRowView drv)) return;
            // Only toolStripButton3 gives a drug return; a grid double-click arrives with the grid
            // as sender and gives a correction.
            string kind = sender == toolStripButton3 ? "退药" : "冲减";
            using (var f = new Frm冲减原因(drv.Row, drv.Row))
            {
                // A cancelled reason dialog returns before the table is touched.
                if (f.ShowDialog(this) != DialogResult.OK) return;
                DataRow dr = _table4.NewRow();
                // The copy takes every column of the original, then its id is cleared so it does
                // not carry the original's key.
                dr.ItemArray = drv.Row.ItemArray;
                dr["id"] = DBNull.Value;
                // Quantity and amount are negated so the pair cancels: 3 and 12.50 on the original
                // give -3 and -12.50 on the copy.
                dr["xy_xdwl"] = -TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(drv["xy_xdwl"]);
                dr["xy_se"] = -TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(drv["xy_se"]);
                dr["zy_zxsj"] = ZenriRix.Cls.ZyQuery.Now();
                dr["zy_xdr"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
                dr["ISSC"] = 0;
                dr["zt"] = kind;
                dr["cjyy"] = f.RunStr;
                // The original becomes 已冲减 or 已退药; the changed original and the new line reach
                // SaveLines together in the same table.
                drv["zt"] = "已" + kind;
                _table4.Rows.Add(dr);
                // The list is reloaded only when saving succeeds; otherwise the added line and the
                // marking stay in the in-memory table.
                if (ZenriRix.Cls.ZyQuery.SaveLines(_table4, kind)) O0O0l11();
            }
        }

        /// <summary>The billing time of the current line (Frm修改记账时间 saves it).</summary>
        private void ChangeTime_Click(object sender, EventArgs e)
        {
            if (!(_bindingSource.Current is DataRowView drv)) return;
            // The list is reloaded only when the dialog closes with OK.
            using (var f = new Frm修改记账时间(drv.Row))
                if (f.ShowDialog(this) == DialogResult.OK) O0O0l11();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            /*关闭窗口*/
            Close();
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            /*数据刷新*/
            O0O0l11();
        }

        private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            OOlO0ll001ll0O01OO0(sender, e);
        }

        private void Filter_Changed(object sender, EventArgs e)
        {
            // A change of filter re-queries rather than only refiltering, so the search text is
            // applied again too.
            O0O0l11();
        }

        /*------------------------*/
    }
}
