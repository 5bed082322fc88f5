/*
 * A dockable browse of stock receipts for one gwid: the heads from y{gwid}_rkmain in a date range,
 * and the lines of the current head from y{gwid}_rkschedule. The work is delegated to a YkBrowse
 * created on first use, which gets both binding sources, the date pickers and a factory that opens
 * FrmRk for adding or editing. The toolbar buttons map onto its Add, Edit, Approve and Query
 * members. Deleting goes through FrmRkDel and YkStock.DelDoc.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using valvalio.MyClass;
using BraraRen;
using System.Linq;
using IxleRen.YkClass;

namespace IxleRen.FrmYf
{
public partial class FrmRkBrow : WeifenLuo.WinFormsUI.Docking.DockContent
{
#region "private Variable"

    private DataTable dtout;
    /// <summary>
    /// Formed from the gwid exactly as passed, while the line table is formed from the lower-cased
    /// copy: "F" gives "yF_rkmain" and "yf_rkschedule".
    /// </summary>
    private readonly string tablenamerkmain;
    /// <summary>
    /// The lower-cased gwid, used for the line table name, DelDoc and the gwid given to FrmRk.
    /// </summary>
    private readonly string OStrTableLimits;
    private string query_str_hsql;
    private int oper;

    /// <summary>
    /// Set only by the two-argument constructor.
    /// </summary>
    private string _RunDh = string.Empty;
    private readonly MyCommon oMyClass = new MyCommon();
    /// <summary>
    /// Heads are bound through bsData and lines through bsData1, and both are handed to YkBrowse
    /// and YkStock.Grid.
    /// </summary>
    private readonly BindingSource bsData = new System.Windows.Forms.BindingSource();
    private readonly BindingSource bsData1 = new System.Windows.Forms.BindingSource();

    private TorbeTro.MyControl.MyPanel myPanel1;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Label label1;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.Label label2;
    private TorbeTro.MyControl.MyPanel myPanel2;
    private TorbeTro.MyControl.MyPanel myPanel3;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.ToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    private System.Windows.Forms.ToolStripButton toolStripButton6;
    private System.Windows.Forms.ToolStripButton toolStripButton7;
    private valvalio.MyContral.Mydatetime01 mydatetime011;
    private BraraRen.MyContral.MyDataGridView myDataGridView1;
    private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
    private System.Windows.Forms.ToolStripButton toolStripButton8;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolStripButton9;
    private System.Windows.Forms.ToolStripButton toolStripButton10;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
    private System.ComponentModel.IContainer components = null;

    #endregion

#region "Public Function and Sub"

    public FrmRkBrow(string strGwid)
    {
        this.tablenamerkmain = string.Format("y{0}_rkmain", strGwid);
        this.OStrTableLimits = strGwid.ToLower();
        this.InitializeComponent();
    }

    public FrmRkBrow(string strGwid, string Strrundh1)
    {
        this._RunDh = Strrundh1;
        this.tablenamerkmain = string.Format("y{0}_rkmain", strGwid);
        this.OStrTableLimits = strGwid.ToLower();
        this.InitializeComponent();
    }

    #endregion

#region "Button And ToolStripButton Events"






    private void btnquit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        // Going through the Browse property creates the YkBrowse on first use.
        Browse.Add();
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        Browse.Edit();
    }

    /// <summary>删除: the receipt whose number FrmRkDel names (the current one offered), unless approved.</summary>
    private void btnDel_Click(object sender, EventArgs e)
    {
        using (var f = new FrmRkDel { StrRkdh = Browse.Current?["rkdh"].ToString() })
        {
            if (f.ShowDialog(this) != DialogResult.OK) return;
            // Only heads already loaded into Browse.Table are searched, so a number outside the
            // current date range or query is reported as missing.
            DataRow dr = Browse.Table?.Select().FirstOrDefault(r => r["rkdh"].ToString() == f.StrRkdh);
            // The message for a missing receipt is built in the same variable as DelDoc's result,
            // and "" is treated as success.
            string err = dr == null ? "没有入库单" + f.StrRkdh + "！" : YkStock.DelDoc(dr, "y" + OStrTableLimits + "_rkschedule", "rkdh");
            if (err != "") TorbeTro.SelteVia.ZnGeneral.JbMess(err);
        }
    }

    /// <summary>审核: the receipt's lines go into the stock.</summary>
    private void btnApprove_Click(object sender, EventArgs e)
    {
        Browse.Approve(1);
    }

    private void btnQuery_Click(object sender, EventArgs e)
    {
        Browse.Query(textBox1.Text.Trim());
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        // The title's number is blank when there is no current head.
        myC1FlexGrid1.PrintGrid("入库单 " + Browse.Current?["rkdh"]);
    }

    #endregion
    #region "Private Function and Sub"

    /// <summary>
    /// Null until the Browse property first runs; only that property sets it.
    /// </summary>
    private YkBrowse browse;

    /// <summary>Heads of y{gwid}_rkmain in the date range, lines of the current one; FrmRk adds and edits them.</summary>
    private YkBrowse Browse
    {
        get
        {
            if (browse != null) return browse;
            // The factory opens FrmRk in "add" mode for a row not yet in a table (Detached) and in
            // "edit" mode otherwise, with 采购入库 standing in for an empty lx.
            browse = new YkBrowse(OStrTableLimits, tablenamerkmain, "y" + OStrTableLimits + "_rkschedule", "rkdh", bsData, bsData1,
                dr => new FrmRk(dr, OStrTableLimits, dr["lx"].ToString() == "" ? "采购入库" : dr["lx"].ToString(), dr.RowState == DataRowState.Detached ? "add" : "edit"));
            browse.From = mydatetime011.dateTimePicker1;
            browse.To = mydatetime011.dateTimePicker2;
            // The last 30 days is set as the default start only once, after From and To have been
            // wired.
            mydatetime011.dateTimePicker1.Value = DateTime.Today.AddDays(-30);
            YkStock.Grid(myDataGridView1, bsData);
            YkStock.Grid(myC1FlexGrid1, bsData1);
            return browse;
        }
    }

    #endregion

}
}
