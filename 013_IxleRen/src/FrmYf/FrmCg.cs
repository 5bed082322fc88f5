using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using valvalio.MyClass;

using Configuration.Models;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using ZnCfgl;
using TorbeTro;
using valvalio;


namespace IxleRen.FrmYf
{
    public partial class FrmCg : Form
    {
        // 参数
        private DataTable _mDtBarCode = null;
        private DataTable _mDt = null;
        private DataRow _mDrHT = null;
        // 处方来源
        private readonly string _strCfly;
        // 处方单据行数据
        private readonly DataRow _mDr处方单;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox mtxtBYPBM;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private BraraRen.MyContral.MyDataGridView myDataGridView2;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private TorbeTro.MyControl.MyPanel myPanel7;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.ToolStripButton toolStripButton8;

        // 配置类
        private readonly Cfgl _oCfgl = new Cfgl();
        // 公用类
        private readonly MyCommon _bll = new MyCommon();

        // 绑定数据集
        private readonly BindingSource _bindingSource = new BindingSource();
        private readonly BindingSource _bindingSourceCF = new BindingSource();

        // 采购单号
        private readonly string _strCgdh = "";

        private System.ComponentModel.IContainer components = null;


        public FrmCg(DataRow p处方, string p处方来源, string pParent)
        {
            // The prescription row and source are kept as given; the row is shared with the
            // caller, so edits to it show there too.
            _strCfly = p处方来源;
            _mDr处方单 = p处方;
            // The third argument is used as the purchase order number, not as a parent form.
            _strCgdh = pParent;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void mbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mbtnSelect_Click(object sender, EventArgs e)
        {
            query();
        }

        private void mbarBCGDH_Click(object sender, EventArgs e)
        {
            // The number picks a help entry; it must match the help table or the lookup shows
            // nothing.
            ZnGeneral.GetHelp(79);
        }


        private void mcboBCGDH_Enter(object sender, EventArgs e)
        {
            // Entering the order-number box moves focus to the drug code box at once, so the combo
            // cannot be typed into.
            mtxtBYPBM.Focus();
        }

        private void mcboBCGDH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires on every index change, including ones set from code while loading, so
            // ProcessCgdhChanged must allow for that.
            ProcessCgdhChanged(sender, e);
        }

        private void mdatagridview_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row and column in e can be -1 for header clicks; ProcessCellDoubleClick must check
            // them.
            ProcessCellDoubleClick(sender, e);
        }


        /// <summary>采购单 lines of the current order number.</summary>
        private void query()
        {
            _mDt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from yp_cgschedule where cgdh=@dh", new[] { new SqlParameter("@dh", myComboBox1.SelectedValue?.ToString() ?? _strCgdh) }) ?? new DataTable();
            _bindingSource.DataSource = _mDt;
            myDataGridView1.DataSource = _bindingSource;
        }

        /// <summary>Another order number chosen: its lines.</summary>
        private void ProcessCgdhChanged(object sender, EventArgs e)
        {
            if (myComboBox1.SelectedValue != null) query();
        }

        /// <summary>A drug double-clicked in the catalogue grid is added as an order line.</summary>
        private void ProcessCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(myDataGridView2.Rows[e.RowIndex].DataBoundItem is DataRowView drv) || _mDt.Columns.Count == 0) return;
            DataRow dr = _mDt.NewRow();
            foreach (DataColumn dc in _mDt.Columns)
                if (dc.ColumnName.ToLower() != "id" && drv.Row.Table.Columns.Contains(dc.ColumnName)) dr[dc] = drv[dc.ColumnName];
            dr["cgdh"] = myComboBox1.SelectedValue?.ToString() ?? _strCgdh;
            _mDt.Rows.Add(dr);
        }
    }
}
