/*
 * Insurance mapping screen with two grids: hospital drugs from yp_ypxxb and the insurance
 * catalogue yb_ypml, each filtered by its own search box. QueryData reloads both tables and
 * rebinds _source1 and _source2. Mapping and unmapping then act on whatever rows are current in
 * those two sources. A double click opens FrmYbEdit with the current drug and the current
 * insurance item. Unmapping sets the drug's ybbm to null and writes the row.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using valvalio.MyContral;

#endregion

namespace IxleRen.Frm
{
    public partial class FrmYbdm : DockContent
    {
        private TorbeTro.MyControl.MyPanel panelTop;
        private RadioButton radio1;
        private RadioButton radio2;
        private RadioButton radio3;
        private RadioButton radio4;
        private MyDataGridView dgvLeft;
        private TTextBoxEx txtFind;
        private Label label1;
        private RadioButton radio5;
        private TorbeTro.MyControl.MyPanel panelBottom;
        private TorbeTro.MyControl.MyButtonPelmenia btn1;
        private TorbeTro.MyControl.MyButtonPelmenia btn2;
        private TorbeTro.MyControl.MyButtonPelmenia btn3;
        private TorbeTro.MyControl.MyButtonPelmenia btn4;
        private RadioButton radio6;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel panel3;
        private MyDataGridView dgvRight;
        private TorbeTro.MyControl.MyPanel panel4;
        private Label label2;
        private TorbeTro.MyControl.MyButtonPelmenia btn5;
        private TTextBoxEx txtFind2;
        private Label label3;
        private Label label4;
        private Label label5;
        private readonly MyCommon _common = new MyCommon();
        /// <summary>
        /// Replaced by each query; the old table is dropped, not merged.
        /// </summary>
        private DataTable _table1 = new DataTable();
        private readonly BindingSource _source1 = new BindingSource();
        private DataTable _table2 = new DataTable();
        private readonly BindingSource _source2 = new BindingSource();
        private IContainer components = null;

        public FrmYbdm()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowDetail(sender, e);
        }


        /// <summary>医保对码: the hospital's drugs (all, mapped, not mapped) and the insurance catalogue (yb_ypml), each found by its box's text.</summary>
        private void QueryData()
        {
            // The radio buttons choose the mapping filter: radio2 keeps drugs that have a code,
            // radio3 keeps those without one, and any other choice adds no condition.
            // isnull(ybbm,'') makes a NULL code count as empty, so a drug unmapped with DBNull
            // appears in the radio3 list.
            string w = radio2.Checked ? " and isnull(ybbm,'')<>''" : radio3.Checked ? " and isnull(ybbm,'')=''" : "";
            // The search text is passed as parameter @t wrapped in %, so it matches anywhere in
            // the code, name or pinyin. An empty box gives '%%', which matches every non-null
            // value.
            _table1 = IxleRen.YkClass.YkStock.Query("yp_ypxxb", "select * from yp_ypxxb where (ypbm like @t or ypmc like @t or pym like @t)" + w + " order by id", IxleRen.YkClass.YkStock.P("@t", "%" + txtFind.Text.Trim() + "%"));
            // Both tables are reloaded by every query, even when only one box has changed.
            _table2 = IxleRen.YkClass.YkStock.Query("yb_ypml", "select * from yb_ypml where ybbm like @t or ybmc like @t order by id", IxleRen.YkClass.YkStock.P("@t", "%" + txtFind2.Text.Trim() + "%"));
            _source1.DataSource = _table1;
            _source2.DataSource = _table2;
        }

        /// <summary>双击 / 对码: the mapping of the current drug to the current insurance item in FrmYbEdit.</summary>
        private void ShowDetail(object sender, MouseEventArgs e)
        {
            // A current drug and a current insurance item are both required. The pattern checks
            // also catch an empty or unbound source, where Current is null.
            if (!(_source1.Current is DataRowView r1) || !(_source2.Current is DataRowView r2)) { _common.FunShowinfo1(); return; }
            using (var f = new FrmYbEdit(r1.Row, r2.Row))
                if (f.ShowDialog(this) == DialogResult.OK) _source1.ResetCurrentItem();
        }

        /// <summary>取消对码: the current drug's insurance code is cleared.</summary>
        private void btnUnmap_Click(object sender, EventArgs e)
        {
            if (!(_source1.Current is DataRowView r1)) { _common.FunShowinfo1(); return; }
            // JbMess with "yesno" returns false on No, and the row is then left untouched.
            if (!TorbeTro.SelteVia.ZnGeneral.JbMess("确定取消 " + r1["ypmc"] + " 的医保对码吗？", "yesno")) return;
            // The code is set to DBNull rather than an empty string; QueryData counts both as
            // unmapped.
            r1["ybbm"] = DBNull.Value;
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(r1.Row);
            // The row is marked Unchanged only after the write has returned.
            r1.Row.AcceptChanges();
        }
    }
}
