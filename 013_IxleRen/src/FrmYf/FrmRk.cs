/*
 * The editor for one stock receipt (入库单), made of the head row dr in Y{gwid}_RKMAIN and its lines
 * in DtRkyp from Y{gwid}_RKSCHEDULE. On load, a new receipt gets its defaults, the head is copied
 * into myPanel1's controls, and the lines are read and bound. Lines come from FrmAddEdit or from a
 * purchase order chosen in FrmCgSel. Total recomputes each line's amount and the status-bar total
 * after every change. Saving first checks purchase and retail prices against the four percentages
 * from FrmRkSet, then writes head and lines through YkStock.SaveDoc and, when a purchase order is
 * linked, marks that order 已入库.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using Configuration.Models;

using BraraRen;
using BraraRen.MyContral;
using IxleRen.YkClass;

namespace IxleRen.FrmYf
{
public partial class FrmRk : System.Windows.Forms.Form
{
#region "Private"

    /// <summary>
    /// Deleted lines stay in this table with state Deleted, which is why the code reads it through
    /// Select(): a Select() with no arguments leaves those rows out.
    /// </summary>
    private DataTable DtRkyp;
    private DataTable dt1;
    private readonly string strRkType;
    private readonly string strZgwid;
    /// <summary>
    /// The caller's row; the constructor renames its Table, and since it is the same DataTable
    /// object, the caller sees the new TableName too.
    /// </summary>
    private readonly System.Data.DataRow dr;

    /// <summary>
    /// The four thresholds in percent: BlSl and DlSl are the upward and downward limits for jj,
    /// KcSl and KhSl the same for lsj. Each starts at 0, and 0 disables that check.
    /// </summary>
    private decimal BlSl;
    private decimal DlSl;
    private decimal KcSl;
    private decimal KhSl;

    private int treepage = 0;

    private string[] StrSxPh1;
    /// <summary>
    /// Upper-cased so that the "add" passed from FrmRkBrow matches "ADD".
    /// </summary>
    private readonly string strAction;
    private DataTable dtypzhxs;
    private readonly Cfgl oCfgl = new Cfgl();
    private readonly MyCommon oMyClass = new MyCommon();
    private readonly BindingSource bsData = new System.Windows.Forms.BindingSource();
    private readonly BindingSource bsArrange = new System.Windows.Forms.BindingSource();
    private readonly string strScheduleTable;

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private TorbeTro.MyControl.MyComboBox myComboBox1;
    private TorbeTro.MyControl.MyComboBox myComboBox2;
    private System.Windows.Forms.Label label6;
    private TorbeTro.MyControl.MyTextBox myTextBox1;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private TorbeTro.MyControl.MyComboBox myComboBox3;
    private TorbeTro.MyControl.MyComboBox myComboBox4;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private TorbeTro.MyControl.MyPanel myPanel1;
    private TorbeTro.MyControl.MyPanel myPanel2;
    private System.Windows.Forms.Label label11;
    private TorbeTro.MyControl.MyComboBox myComboBox5;
    private TorbeTro.MyControl.MyComboBox myComboBox6;
    private TorbeTro.MyControl.MyComboBox myComboBox7;
    private TorbeTro.MyControl.MyComboBox myComboBox8;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label18;
    private TorbeTro.MyControl.MyTextBox myTextBox2;
    private System.Windows.Forms.Label label19;
    private TorbeTro.MyControl.MyTextBox myTextBox3;
    private System.Windows.Forms.Label label20;
    private TorbeTro.MyControl.MyTextBox myTextBox4;
    private System.Windows.Forms.Label label21;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
    private System.Windows.Forms.Label label22;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label29;
    private TorbeTro.MyControl.MyComboBox myComboBox9;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label32;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox3;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Label label34;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox4;
    private System.Windows.Forms.Label label35;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox5;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Label label37;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox6;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox7;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.RadioButton radioButton2;
    private TorbeTro.MyControl.MyPanel myPanel3;
    private TorbeTro.MyControl.MyPanel myPanel4;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.Label label42;
    private TorbeTro.MyControl.MyTextBox myTextBox5;
    private System.Windows.Forms.TextBox textBox1;
    private TorbeTro.MyControl.MyPanel myPanel5;
    private BraraRen.MyContral.MyDataGridView myDataGridView1;
    private TorbeTro.MyControl.MyPanel myPanel6;
    private System.Windows.Forms.Label label43;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
    private TorbeTro.MyControl.MyComboBox myComboBox10;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private TorbeTro.MyControl.MyPanel myPanel7;
    private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
    private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
    private System.Windows.Forms.Label label44;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox8;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox9;
    private System.Windows.Forms.Label label45;
    private System.Windows.Forms.Label label46;
    private TorbeTro.MyControl.MyPanel myPanel8;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.Label label48;
    private System.Windows.Forms.Label label49;
    private System.Windows.Forms.Label label50;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox10;
    private TorbeTro.MyControl.MyTextNumBox tNumEditBox11;
    private System.Windows.Forms.Label label51;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    private System.Windows.Forms.ToolStripButton toolStripButton6;
    private System.Windows.Forms.ToolStripButton toolStripButton7;
    private System.Windows.Forms.ToolStripButton toolStripButton8;
    private System.Windows.Forms.Label label52;
    private System.Windows.Forms.Label label53;
    private System.Windows.Forms.Label label54;
    private System.Windows.Forms.Label label55;
    private TorbeTro.MyControl.ButtonLabel buttonLabel1;
    private TorbeTro.MyControl.ButtonLabel buttonLabel2;
    private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker3;
    private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox1;
    private System.Windows.Forms.Label label56;
    private System.Windows.Forms.Label label57;
    private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
    private System.Windows.Forms.ToolStripButton toolStripButton9;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolStripButton10;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.ComponentModel.IContainer components = null;

    #endregion

    public FrmRk(System.Data.DataRow dr1, string strGwid, string strRkType1, string strAction1)
    {
        // All three string arguments must be non-null, because ToUpper or ToLower is called on
        // each of them.
        this.strAction = strAction1.ToUpper();
        this.dr = dr1;
        // The gwid is used as given here, for example "f" gives "Yf_RKMAIN"; FrmRk_Load passes
        // this name to NewDh.
        this.dr.Table.TableName = string.Format("Y{0}_RKMAIN", strGwid);
        // The lower-cased gwid that FrmAddEdit and FrmCgSel receive.
        this.strZgwid = strGwid.ToLower();
        this.strScheduleTable = string.Format("Y{0}_RKSCHEDULE", strGwid);
        // An empty type is replaced by 采购入库 when a new receipt is loaded.
        this.strRkType = strRkType1.ToUpper();
        this.InitializeComponent();
    }

#region "Private Sub"

    private void btnQuit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnYpbm_Click(object sender, EventArgs e)
    {
        Fungypbm();
    }

    private void cmbYpbm_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    private void mnuSave_Click(object sender, EventArgs e)
    {
        // The menu item follows the same save path, checks included.
        btnSave_Click(sender, e);
    }

    #endregion


    /// <summary>A new receipt gets its number, today's date, its type and the operator; an approved one is shown only.</summary>
    private void FrmRk_Load(object sender, EventArgs e)
    {
        // Only a new receipt gets defaults; an existing one keeps its stored number, date, type
        // and status.
        if (strAction == "ADD")
        {
            dr["rkdh"] = YkStock.NewDh("RK", dr.Table.TableName, "rkdh");
            dr["rq"] = DateTime.Now;
            dr["lx"] = strRkType == "" ? "采购入库" : strRkType;
            dr["czy"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
            dr["zt"] = YkStock.Draft;
        }
        // The supplier names from yp_ghs are loaded into myComboBox2 before the row's values are
        // copied into the panel controls.
        YkStock.Items(myComboBox2, "select dwmc from yp_ghs order by id");
        oMyClass.FunDataRowToControl(myPanel1, dr);
        // The date is set on its own, and btnSave_Click writes it back the same way after
        // FunControlToDataRow.
        myDateTimePicker1.Value = TorbeTro.SelteVia.ZnGeneral.GetValueDateTime(dr["rq"]);
        // For a new receipt this reads the lines of the number just assigned.
        DtRkyp = YkStock.Lines(strScheduleTable, "rkdh", dr["rkdh"]);
        bsData.DataSource = DtRkyp;
        // When zt equals YkStock.Done, two buttons and toolStrip1 are disabled, so that receipt
        // can only be viewed.
        myButtonPelmenia2.Enabled = myButtonPelmenia3.Enabled = toolStrip1.Enabled = dr["zt"].ToString() != YkStock.Done;
        Total();
    }

    /// <summary>Each line's amount (quantity x purchase price) and the receipt's total.</summary>
    private void Total()
    {
        // je is rounded to 2 places with Math.Round's default to-even rule: 3 × 1.255 = 3.765
        // becomes 3.76. Select() skips deleted rows, which could not be written to.
        foreach (DataRow r in DtRkyp.Select()) r["je"] = Math.Round(TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(r["sl"]) * TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(r["jj"]), 2);
        // The count shown is the number of lines that are not deleted.
        toolStripStatusLabel1.Text = "品种 " + DtRkyp.Select().Length + "　合计金额 " + TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(DtRkyp.Compute("sum(je)", "")).ToString("0.00");
    }

    /// <summary>添加药品: FrmAddEdit adds lines (drug, batch, expiry, quantity, price) to the receipt.</summary>
    private void Fungypbm()
    {
        // FrmAddEdit is given DtRkyp itself and adds its rows directly, so Total must run
        // afterwards to fill je for them.
        using (var f = new FrmAddEdit(DtRkyp, strZgwid, "入库", null, Text))
            f.ShowDialog(this);
        Total();
    }

    private void btnDelLine_Click(object sender, EventArgs e)
    {
        // Delete marks a loaded line as deleted and removes a line added in this session outright;
        // with no current line nothing happens.
        if (bsData.Current is DataRowView v) v.Row.Delete();
        Total();
    }

    /// <summary>采购单导入: the lines of a purchase order chosen in FrmCgSel.</summary>
    private void btnCg_Click(object sender, EventArgs e)
    {
        using (var f = new FrmCgSel(strZgwid, ""))
        {
            // A cancelled dialog or a null RunDt leaves the receipt unchanged.
            if (f.ShowDialog(this) != DialogResult.OK || f.RunDt == null) return;
            foreach (DataRow c in f.RunDt.Rows)
            {
                DataRow r = DtRkyp.NewRow();
                // These seven columns must exist both in the order rows and in DtRkyp.
                foreach (string col in new[] { "ypbm", "ypmc", "gg", "dw", "cd", "sl", "jj" }) r[col] = c[col];
                // The retail price comes from the catalogue, not from the order, and a null lookup
                // result becomes DBNull.
                r["lsj"] = TorbeTro.MyDataConnection.DbHelperMsSql.GetSingle("", "select lsj from yp_ypxxb where ypbm=@bm", YkStock.P("@bm", c["ypbm"].ToString())) ?? DBNull.Value;
                DtRkyp.Rows.Add(r);
            }
            // The order number is taken from the first row only, and an empty order clears the
            // field.
            myTextBox3.Text = f.RunDt.Rows.Count > 0 ? f.RunDt.Rows[0]["cgdh"].ToString() : "";
            // The supplier is that of the order; if the lookup gives null, the combo's Text is set
            // to null.
            myComboBox2.Text = TorbeTro.MyDataConnection.DbHelperMsSql.GetSingle("", "select ghs from yp_cgmain where cgdh=@dh", YkStock.P("@dh", myTextBox3.Text))?.ToString();
        }
        Total();
    }

    /// <summary>设置: how far (in %) a line's purchase and retail price may stray from the catalogue's before saving asks.</summary>
    private void btnSet_Click(object sender, EventArgs e)
    {
        using (var f = new FrmRkSet(BlSl, DlSl, KcSl, KhSl))
        {
            if (f.ShowDialog(this) != DialogResult.OK) return;
            // The values are kept only for this form instance, and only when the dialog returns
            // OK.
            BlSl = f.decSx; DlSl = f.decHx; KcSl = f.decSz; KhSl = f.decHz;
        }
    }

    /// <summary>The lines whose price strays from the catalogue's by more than the 设置 allows, as a message; "" when none.</summary>
    private string PriceOff()
    {
        string s = "";
        foreach (DataRow r in DtRkyp.Select())
        {
            // One catalogue query is made per line.
            DataTable yp = YkStock.Query("yp_ypxxb", "select jj, lsj from yp_ypxxb where ypbm=@bm", YkStock.P("@bm", r["ypbm"].ToString()));
            // A drug missing from the catalogue has nothing to compare with and is skipped.
            if (yp.Rows.Count == 0) continue;
            foreach (var (col, up, down) in new[] { ("jj", BlSl, DlSl), ("lsj", KcSl, KhSl) })
            {
                decimal old = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(yp.Rows[0][col]), now = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(r[col]);
                // A catalogue price of 0 skips the check. With jj 10, up 20 and down 10, a line is
                // listed above 12 or below 9, and exactly 12 passes.
                if (old > 0 && (up > 0 && now > old * (1 + up / 100) || down > 0 && now < old * (1 - down / 100)))
                    s += r["ypmc"] + (col == "jj" ? " 进价 " : " 零售价 ") + now.ToString("0.####") + "（目录 " + old.ToString("0.####") + "）\r\n";
            }
        }
        // An empty string means no line strays.
        return s;
    }

    /// <summary>保存: the receipt head (Y{gwid}_RKMAIN) and its lines, not yet in stock (审核 in the browse moves it).</summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        // EndEdit commits a cell still being edited before the totals and checks read the lines.
        myDataGridView1.EndEdit();
        Total();
        // Only lines that are not deleted count, so a receipt whose lines were all deleted is
        // refused.
        if (DtRkyp.Select().Length == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("请添加入库药品！"); return; }
        string off = PriceOff();
        // Answering no stops here, before anything has been written.
        if (off != "" && !TorbeTro.SelteVia.ZnGeneral.JbMess("以下价格超出设置的范围：\r\n" + off + "仍然保存吗？", "yesno")) return;
        oMyClass.FunControlToDataRow(dr, myPanel1);
        dr["rq"] = myDateTimePicker1.Value;
        // When SaveDoc fails, the dialog stays open and the purchase order is not touched.
        if (!YkStock.SaveDoc(dr, DtRkyp, "rkdh")) return;
        // The purchase order is marked only after the receipt itself has been saved.
        if (dr["cgdh"].ToString() != "")
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "update yp_cgmain set zt=N'已入库' where cgdh=@dh", YkStock.P("@dh", dr["cgdh"].ToString()));
        DialogResult = DialogResult.OK;
    }
}
}
