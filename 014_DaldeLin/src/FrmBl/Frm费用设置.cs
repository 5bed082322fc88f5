/*
 * Modal grid for setting the fee fy of each category in TB_KBTYPE. Load binds the categories and
 * makes every column read-only except fy. Save first commits the cell being edited, then saves
 * each modified row as an update. It then accepts all changes, so the next save writes only rows
 * changed after it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using valvalio;
using valvalio.MyClass;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using C1.Framework;
using TorbeTro;

namespace DaldeLin.FrmBl
{
    public partial class Frm费用设置 : Form
    {
        private DataTable _dt;

        private readonly MyCommon _myCommon = new MyCommon();

        private BindingSource _bs = new BindingSource();

        private string[] _vsArray;

        private ToolStrip toolStrip1;

        private ToolStripButton btnSave;

        private ToolStripButton btnClose;

        private TorbeTro.MyControl.MyDataGridView dataGridView1;

        private System.ComponentModel.IContainer components = null;

        public Frm费用设置()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>The record categories (TB_KBTYPE) with their fees; only the fee is edited.</summary>
        private void Frm费用设置_Load(object sender, EventArgs e)
        {
            _dt = MyBlClass.GetKbType();
            _bs.DataSource = _dt;
            MyBlClass.ShowGrid(this.dataGridView1, _bs, "lx:类型,mc:病历类别,fy:费用(元)");
            // Compares column names, so only the column named fy stays editable.
            foreach (DataGridViewColumn c in this.dataGridView1.Columns) c.ReadOnly = c.Name != "fy";
        }

        /// <summary>Saves the changed fees.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The grid edit and then the binding source's edit are ended, so a value still being
            // typed reaches its row and marks it Modified.
            this.dataGridView1.EndEdit();
            _bs.EndEdit();
            foreach (DataRow dr in _dt.Rows)
                if (dr.RowState == DataRowState.Modified) MyBlClass.Save(dr, false);
            // Resets every row to Unchanged, so a second save without new edits writes nothing.
            _dt.AcceptChanges();
            ZnGeneral.JbMess("保存成功！");
        }
    }
}
