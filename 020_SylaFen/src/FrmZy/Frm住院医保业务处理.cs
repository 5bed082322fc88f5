/*
 * Lists inpatients whose payment type is 黔合 or 百合 in a dockable grid and drives their insurance
 * workflow: registration, fee upload, pre-settlement, settlement, reversal, cancellation and
 * printing. B刷新_Click runs one joined query into _dtZyxx, which backs _bsZyxx. Every action takes
 * the current row through IsNull and hands it to SylaFenClass methods. A blank compensationIndex
 * marks an unregistered patient: most actions refuse to run on such a row, and the grid paints it
 * red. The category combo box only sets a filter string on _bsZyxx over the table already loaded.
 */
namespace SylaFen.FrmZy
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using TorbeTro.MyControl;
    using TorbeTro.MyDataConnection;
    using TorbeTro.SelteVia;
    using TorbeTro.NorbeNor.Frm;
    using SylaFen.Class;
    using SylaFen.Frm;
    using SylaFen.Properties;
    using ZenriRix.Frm;

    /// <summary>
    /// Docked content window. Load runs the first refresh and Shown puts focus in the search box.
    /// </summary>
    public class Frm住院医保业务处理 : DockContent
    {
        /// <summary>
        /// Result of the last refresh; null until the first Load, which T农合分类_SelectedIndexChanged
        /// checks. Its columns are made writable so handlers can store registration values straight
        /// into the bound rows.
        /// </summary>
        private DataTable _dtZyxx;
        /// <summary>
        /// Shared by the grid, the search box, the category filter and every action; its Current
        /// row is the record each action works on.
        /// </summary>
        private readonly BindingSource _bsZyxx = new BindingSource();
        private const string _strTable = "GZ_traceQueryTargetE1";
        /// <summary>
        /// Used only by the search box, which passes the typed text, the column list and _bsZyxx to
        /// BsQuery.
        /// </summary>
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton B刷新;
        private ToolStripButton B表列;
        private ToolStripButton B退出;
        private ToolStripButton B住院费用上传;
        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private TextBox T检索;
        private Label label1;
        private ToolStripButton B住院登记;
        private ToolStripButton toolStripButton2;
        private MyButtonPelmenia B全部显示;
        private ToolStripDropDownButton toolStripButton1;
        private ToolStripMenuItem B删除住院明细记录;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem B删除住院登记;
        private ToolStripDropDownButton B补偿结算1111;
        private ToolStripMenuItem B补偿预结算_单信息;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem B补偿结算;
        private ToolStripMenuItem B补偿预结算_多信息;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem B住院补偿冲正;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem 打印结算单ToolStripMenuItem;
        private ToolStripDropDownButton B优抚结算1;
        private ToolStripMenuItem 优抚结算ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem B优抚结算单打印;
        private Label label19;
        private MyComboBox T农合分类;
        private ToolStripButton B修改;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem 住院清单打印ToolStripMenuItem;

        public Frm住院医保业务处理()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Load reuses the refresh handler, so the first display and later refreshes share the same
        /// query and grid setup.
        /// </summary>
        private void FrmZydj_Load(object sender, EventArgs e)
        {
            this.B刷新_Click(sender, e);
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // The column dialog and the saved layout use the same key. The grid is rebuilt only
            // when the user confirms with OK; a cancelled dialog leaves the layout as it is.
            if (MyC1GridClass.ButGridColSet("GZ_traceQueryTargetE1", this.myC1FlexGrid1) == DialogResult.OK)
            {
                this.SetGrid();
            }
        }

        /// <summary>
        /// Binds the grid to _bsZyxx using the layout saved under the key. DrawMode is set after
        /// binding so OwnerDrawCell fires and the red row colouring is applied.
        /// </summary>
        private void SetGrid()
        {
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid1, this._bsZyxx, "GZ_traceQueryTargetE1");
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Runs for each cell. The rule string names COMPENSATIONINDEX together with Red, which
            // matches the help text: red rows are patients not yet registered.
            TorbeTro.SelteVia.MyC1GridClass.MyC1FlexGridRowColor(ref this.myC1FlexGrid1, "COMPENSATIONINDEX,=,,C,V", this._bsZyxx, e, Color.Red);
        }

        private void FrmZydj_Shown(object sender, EventArgs e)
        {
            this.T检索.Focus();
        }

        private void T检索_TextChanged(object sender, EventArgs e)
        {
            // Re-filters on every keystroke. The column list matches the search keys named in the
            // help message.
            this._myCommon.BsQuery(this.T检索.Text, new string[] { "name", "medicalNo", "personId", "hosNo", "bedNo", "COMPENSATIONINDEX" }, this._bsZyxx);
        }

        private void B帮助(object sender, EventArgs e)
        {
            ZnGeneral.JbMess("1、根据 病人姓名、医疗证号、个人代码、住院号、床位号、住院就医号 关键字智能检索。\r\n2、红色文字表示未进行住院登记患者。");
        }

        private void B全部显示_Click(object sender, EventArgs e)
        {
            // Clearing the text first fires TextChanged. RemoveFilter then drops whatever filter
            // is left on _bsZyxx, including the T农合分类 one, although the combo box keeps showing
            // its last choice.
            this.T检索.Text = "";
            this._bsZyxx.RemoveFilter();
            this._bsZyxx.MoveFirst();
            this.T检索.Focus();
        }

        private void B住院登记_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
            }
            else
            {
                FrmNhSel sel;
                object[] objArray1 = new object[] { "姓名：", row["name"], " 医疗证号：", row["medicalNo"] };
                // The dialog is titled with the patient's name and medical card number and
                // receives mode 2 and the row itself.
                using (sel = new SylaFen.Frm.FrmNhSel(string.Concat(objArray1), 2, row))
                {
                    if (sel.ShowDialog() == DialogResult.OK)
                    {
                        // Only on OK are the dialog's choices written into the bound row: the
                        // category goes into GZNHFL and the operator into arg1. traceQueryTargetE1
                        // then gets the row by ref together with that category. A cancelled dialog
                        // changes nothing.
                        row["GZNHFL"] = sel._strRun;
                        row["arg0"] = sel._strZj;
                        row["arg1"] = SylaFen.Class.MyClass._strCzy;
                        row["arg3"] = sel._strBxh;
                        row["arg4"] = sel._strZylx;
                        row["arg6"] = sel._strarg6;
                        row["arg8"] = sel._strarg8;
                        SylaFenClass.traceQueryTargetE1(ref row, row["GZNHFL"].ToString());
                    }
                }
            }
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            // zy_fzxxb (a) drives the query, so every qualifying admission appears even before a
            // GZ_NHMAIN (b) row exists. In that case b.compensationIndex is null, which is what
            // the blank checks and the red colouring rely on. Rows are limited to ybbs<=1 and the
            // two payment types and sorted newest ID first. Admission and discharge dates are cut
            // to their first 10 characters, and cf_fkfs is aliased GZNHFL for the category filter.
            string str = $"SELECT a.id,a.cf_ybjz, B.year1,B.areaId,B.personId,B.hospitalCode,a.cf_fkfs as GZNHFL,D.HISMC AS ZT,a.zy_zyh AS hosNo,{MySql.SqlSubString("c.xx_ryrq", 1, 10)} as inDate,{MySql.SqlSubString("c.xx_cyrq", 1, 10)} as outDate," +
                         "c.xx_rykb as inClass,c.xx_cykb as outClass,a.zzys as doctor,c.xx_rysqk as inState,c.xx_xph as outState,c.xx_ryzd as disease,c.xx_rykb as areaNo,c.xx_rybs as roomNo,c.xx_cwh as bedNo,b.arg0 as arg0,b.arg1 as arg1,b.arg2 as arg2,b.arg3 as arg3,b.arg4 as arg4,b.arg5 as arg5,b.arg6 as arg6," +
                         "b.arg7 as arg7,b.arg8 as arg8,b.arg9 as arg9,b.compensationIndex,c.xx_xm as name,c.xx_ylzh as medicalNo,c.xx_swrq as RYSX ";
            //先把患者的对照信息对照上然后关联患者信息，
            str = str + " FROM ((zy_fzxxb a left join GZ_NHMAIN b  on a.zy_zyh=b.zy_zyh) left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh)" +
                " LEFT JOIN (SELECT * FROM GZ_NHDICT WHERE lb='ZYJS') D ON B.ZT=D.BM " +
                " where (a.ybbs<=1) and (a.cf_fkfs='黔合' or a.cf_fkfs='百合')  order by a.ID DESC";
            // Upper-casing turns every alias into capitals, such as COMPENSATIONINDEX. DataTable
            // column lookup ignores case when no other column differs only by case, so
            // row["compensationIndex"] and row["hosNo"] still resolve.
            this._dtZyxx = RunSqlCommon.GetDataTableSql(str.ToUpper());
            // Clearing ReadOnly lets the handlers assign GZNHFL, arg0, arg1 and compensationIndex
            // on rows that came from a query.
            foreach (DataColumn column in this._dtZyxx.Columns)
            {
                column.ReadOnly = false;
            }
            this._bsZyxx.DataSource = this._dtZyxx;
            this.SetGrid();
        }

        private void B住院费用上传_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                // The registration gate. A DBNull value gives "" from ToString, so a patient with
                // no GZ_NHMAIN row counts as unregistered.
                if (string.IsNullOrEmpty(row["compensationIndex"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                }
                else
                {
                    using (Frm住院费用上传 上传 = new Frm住院费用上传(row))
                    {
                        上传.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the row under the grid cursor. When nothing is current it shows the select
        /// prompt and returns null, and callers just stop.
        /// </summary>
        private DataRow IsNull()
        {
            DataRowView current = this._bsZyxx.Current as DataRowView;
            if (current == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return null;
            }
            return current.Row;
        }

        private void B删除住院明细记录_Click(object sender, EventArgs e)
        {
            DataRow dataRow = this.IsNull();
            if (dataRow != null)
            {
                if (ZnGeneral.JbMess("姓名：" + dataRow["name"] + " 医疗证号：" + dataRow["medicalNo"] + " \r\n\r\n真的要删除住院明细记录吗？", "yesno"))
                {
                    // The false flag cancels only the fee detail records. No local column changes
                    // afterwards, so the grid looks the same until the next refresh.
                    if (SylaFenClass.traceQueryTargetG(false, ref dataRow))
                    {
                        ZnGeneral.JbMess("删除住院明细记录成功！");
                    }
                }
            }
        }

        private void B删除住院登记_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                if (ZnGeneral.JbMess("姓名：" + row["name"] + " 医疗证号：" + row["medicalNo"] + " \r\n\r\n真的要删除住院登记吗？", "yesno"))
                {
                    // The true flag cancels the registration together with its details. On success
                    // only arg0 and arg1 are cleared in the row; the other columns keep their
                    // values until the next refresh.
                    if (SylaFenClass.traceQueryTargetG(true, ref row))
                    {
                        row["arg0"] = "";
                        row["arg1"] = "";
                        ZnGeneral.JbMess("删除住院登记和费用明细记录成功！");
                    }
                }
            }
        }

        private void B补偿结算_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                if (string.IsNullOrEmpty(row["compensationIndex"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                }
                else
                {
                    // Re-reads zy_fzxxb for this admission rather than trusting the grid row. A
                    // ybbs of 2 means the patient is already discharged and settled, and
                    // settlement stops.
                    DataTable table = MySql.GetDataTable("*", "zy_fzxxb", $"zy_zyh='{row["hosNo"]}'");
                    if (ZnGeneral.GetValueInt(table.Rows[0]["ybbs"]) == 2)
                    {
                        ZnGeneral.JbMess("该患者已经出院结算！");
                    }
                    else if (ZnGeneral.JbMess("姓名：" + row["name"] + " 医疗证号：" + row["medicalNo"] + " \r\n\r\n住院补偿结算吗？", "yesno"))
                    {
                        // Settlement runs only when RunZyfyMx returns a positive total. For
                        // example, 1520.50 is first saved as GZZFY on the admission and then
                        // traceQueryTargetI settles. A total of 0 or less is only shown raw, and
                        // nothing is written.
                        decimal result = SylaFen.Class.SylaFenClass.RunZyfyMx(row);
                        if (result > decimal.Zero)
                        {
                            string sSql = $"update zy_fzxxb set GZZFY={result} where zy_zyh='{row["hosNo"]}'";
                            RunSqlCommon.RunMysql(sSql);
                            string str2 = SylaFenClass.traceQueryTargetI(row);
                            if (!string.IsNullOrEmpty(str2))
                            {
                                ZnGeneral.JbMess("可补偿金额：" + str2);
                            }
                        }
                        else
                        {
                            MessageBox.Show(result.ToString());
                        }
                    }
                }
            }
        }

        private void B补偿冲红_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                string str = row["compensationIndex"].ToString().Trim();
                if (string.IsNullOrEmpty(str))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                }
                else if (ZnGeneral.JbMess("姓名：" + row["name"] + " 医疗证号：" + row["medicalNo"] + " \r\n\r\n住院补偿冲红吗？", "yesno"))
                {
                    // The reversal passes the compensation index, the hospital number and the
                    // category. The row is not updated here, so the grid shows the old values
                    // until the next refresh.
                    SylaFenClass.traceQueryTargetJ(str, row["hosNo"].ToString(), row["GZNHFL"].ToString());
                }
            }
        }

        private void B床位包干在院状态登记_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                // The bed-package status dialog has no registration check, unlike the other
                // actions.
                using (var frm = new Frm床位包干在院状态登记(row))
                {
                    frm.ShowDialog();
                }
            }
        }

        private void 补偿预结算_单信息_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                if (string.IsNullOrEmpty(row["compensationIndex"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                }
                else if (ZnGeneral.JbMess("姓名：" + row["name"] + " 医疗证号：" + row["medicalNo"] + " \r\n\r\n住院补偿预结算吗？", "yesno"))
                {
                    // The single-result pre-settlement returns an amount string; an empty result
                    // shows nothing.
                    string str = SylaFenClass.traceQueryTargetH(row);
                    if (!string.IsNullOrEmpty(str))
                    {
                        ZnGeneral.JbMess("可补偿金额：" + str);
                    }
                }
            }
        }

        private void 补偿预结算_多信息_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                if (string.IsNullOrEmpty(row["compensationIndex"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                }
                else if (ZnGeneral.JbMess("姓名：" + row["name"] + " 医疗证号：" + row["medicalNo"] + " \r\n\r\n住院补偿预结算吗？", "yesno"))
                {
                    // The multi-result pre-settlement returns a Hashtable of values; null skips
                    // the detail dialog.
                    Hashtable hashtable = SylaFenClass.traceQueryTargetH1(row);
                    if (hashtable != null)
                    {
                        using (Frm住院补偿预结算 预结算 = new Frm住院补偿预结算(hashtable, row))
                        {
                            预结算.ShowDialog();
                        }
                    }
                }
            }
        }
        private void B打印结算单_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                if (string.IsNullOrEmpty(row["compensationIndex"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                }
                else
                {
                    // Both print handlers use the same traceQueryTargetK lookup. Only the second
                    // constructor argument differs: "住院" here and "优抚" for the 优抚 print.
                    Hashtable hashtable = SylaFenClass.traceQueryTargetK(row["compensationIndex"].ToString(), row["GZNHFL"].ToString());
                    if (hashtable != null)
                    {
                        using (Frm打印结算单 打印 = new Frm打印结算单(hashtable, "住院"))
                        {
                            打印.ShowDialog();
                        }
                    }
                }
            }
        }

        private void 优抚结算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                if (string.IsNullOrEmpty(row["compensationIndex"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                }
                else if (ZnGeneral.JbMess("姓名：" + row["name"] + " 医疗证号：" + row["medicalNo"] + " \r\n\r\n优抚结算吗？", "yesno"))
                {
                    // Its parent dropdown B优抚结算1 is hidden in InitializeComponent, so this handler
                    // and B优抚结算单打印_Click stay unreachable while it is invisible.
                    string str = SylaFenClass.traceYF(row);
                    if (!string.IsNullOrEmpty(str))
                    {
                        ZnGeneral.JbMess("可补偿金额：" + str);
                    }
                }
            }
        }

        private void B优抚结算单打印_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                if (string.IsNullOrEmpty(row["compensationIndex"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                }
                else
                {
                    Hashtable hashtable = SylaFenClass.traceQueryTargetK(row["compensationIndex"].ToString(), row["GZNHFL"].ToString());
                    if (hashtable != null)
                    {
                        using (Frm打印结算单 打印 = new Frm打印结算单(hashtable, "优抚"))
                        {
                            打印.ShowDialog();
                        }
                    }
                }
            }
        }

        private void T农合分类_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._dtZyxx != null)
            {
                // Replaces whatever filter is on _bsZyxx with one on the GZNHFL alias. For
                // example, choosing 百合 sets GZNHFL='百合'.
                this._bsZyxx.Filter = $"GZNHFL='{this.T农合分类.Text}'";
                this._bsZyxx.MoveFirst();
            }
        }

        private void B修改_Click(object sender, EventArgs e)
        {
            // Only a user whose type string is exactly 系统管理员 may edit the index.
            if (ZnPublicClass.StrUsLx != "系统管理员")
            {
                ZnGeneral.JbMess("你不是 系统管理员，无此权限！");
            }
            else
            {
                DataRowView current = this._bsZyxx.Current as DataRowView;
                if (current == null)
                {
                    ZnGeneral.JbMess("请选择记录后继续！");
                }
                else
                {
                    // Edits go to the GZ_NHMAIN row for this hospital number; with no row there is
                    // no registration to change.
                    DataTable table = MySql.GetDataTable("*", "GZ_NHMAIN", $"zy_zyh='{current["hosNo"]}'");
                    if (table.Rows.Count == 0)
                    {
                        ZnGeneral.JbMess("该患者还没有登记，不用修改！");
                    }
                    else
                    {
                        using (FrmValue1 value2 = new FrmValue1("修改住院就诊号", "str", current["compensationIndex"].ToString(), 0))
                        {
                            if (value2.ShowDialog() == DialogResult.OK)
                            {
                                // Single quotes are stripped before the value goes into both the
                                // bound row and the update text, so AB'12 is stored as AB12. Only
                                // the first matching GZ_NHMAIN row, by id, is updated.
                                string str = value2.RunStr.Replace("'", "");
                                current["compensationIndex"] = str;
                                RunSqlCommon.RunMysql($"update GZ_NHMAIN set compensationIndex='{str}' where id={table.Rows[0]["id"]} ");
                                ZnGeneral.JbMess("修改成功！", 1);
                            }
                        }
                    }
                }
            }
        }

        private void 住院清单打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow row = this.IsNull();
            if (row != null)
            {
                if (string.IsNullOrEmpty(row["compensationIndex"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                }
                else
                {
                    // COMPENSATIONINDEX and compensationIndex resolve to the same column. The
                    // caption joins hospital number, name, medical card number and index with '-'.
                    // The window is opened modeless, so this form stays usable.
                    Frm获取住院上传明细 frm = new Frm获取住院上传明细(row["COMPENSATIONINDEX"].ToString(), row["GZNHFL"].ToString(),row["hosNo"] + "-" + row["name"] + "-" + row["medicalNo"] + "-" + row["compensationIndex"]);
                    frm.Show();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// After AddRange, the 床位包干 button is inserted at index 3, between 费用上传 and 删除上报, and wired
        /// to B床位包干在院状态登记_Click. The 优抚 dropdown is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm住院医保业务处理));
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.panel1 = new Panel();
            this.label19 = new Label();
            this.T农合分类 = new MyComboBox();
            this.B全部显示 = new MyButtonPelmenia();
            this.T检索 = new TextBox();
            this.label1 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.B刷新 = new ToolStripButton();
            this.B住院登记 = new ToolStripButton();
            this.B住院费用上传 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripDropDownButton();
            this.B删除住院明细记录 = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.B删除住院登记 = new ToolStripMenuItem();
            this.B补偿结算1111 = new ToolStripDropDownButton();
            this.B补偿预结算_多信息 = new ToolStripMenuItem();
            this.B补偿预结算_单信息 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.B补偿结算 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.B住院补偿冲正 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripSeparator();
            this.打印结算单ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripSeparator();
            this.住院清单打印ToolStripMenuItem = new ToolStripMenuItem();
            this.B优抚结算1 = new ToolStripDropDownButton();
            this.优抚结算ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripSeparator();
            this.B优抚结算单打印 = new ToolStripMenuItem();
            this.B表列 = new ToolStripButton();
            this.B修改 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.B退出 = new ToolStripButton();
            ((ISupportInitialize)this.myC1FlexGrid1).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.HsComboBox = null;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new Point(0, 65);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(1101, 554);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            this.panel1.BackgroundImage = Resources.tool;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.T农合分类);
            this.panel1.Controls.Add(this.B全部显示);
            this.panel1.Controls.Add(this.T检索);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1101, 65);
            this.panel1.TabIndex = 3;
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label19.Location = new Point(401, 41);
            this.label19.Name = "label19";
            this.label19.Size = new Size(65, 12);
            this.label19.TabIndex = 1311;
            this.label19.Text = "农合分类：";
            this.T农合分类.DropDownHeight = 300;
            this.T农合分类.DropDownStyle = ComboBoxStyle.DropDownList;
            this.T农合分类.FormattingEnabled = true;
            this.T农合分类.IntegralHeight = false;
            this.T农合分类.Items.AddRange(new object[] { "黔合", "百合" });
            this.T农合分类.Location = new Point(472, 37);
            this.T农合分类.Name = "T农合分类";
            this.T农合分类.Size = new Size(92, 20);
            this.T农合分类.TabIndex = 1310;
            this.T农合分类.SelectedIndexChanged += new EventHandler(this.T农合分类_SelectedIndexChanged);
            this.B全部显示.BackColor = Color.Transparent;
            this.B全部显示.FlatAppearance.BorderSize = 0;
            this.B全部显示.FlatStyle = FlatStyle.Flat;
            this.B全部显示.Location = new Point(277, 35);
            this.B全部显示.Name = "B全部显示";
            this.B全部显示.Size = new Size(63, 23);
            this.B全部显示.TabIndex = 4;
            this.B全部显示.Text = "全部显示";
            this.B全部显示.UseVisualStyleBackColor = false;
            this.B全部显示.Click += new EventHandler(this.B全部显示_Click);
            this.T检索.Location = new Point(86, 37);
            this.T检索.Name = "T检索";
            this.T检索.Size = new Size(182, 21);
            this.T检索.TabIndex = 3;
            this.T检索.TextChanged += new EventHandler(this.T检索_TextChanged);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(18, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "智能检索：";
            this.toolStrip1.BackgroundImage = Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.B刷新, this.B住院登记, this.B住院费用上传, this.toolStripButton1, this.B补偿结算1111, this.B优抚结算1, this.B表列, this.B修改, this.toolStripButton2, this.B退出 });
            this.toolStrip1.Items.Insert(3, new ToolStripButton("床位包干", Resources.jb233, this.B床位包干在院状态登记_Click) { Margin = new Padding(5), ToolTipText = "床位包干在院状态登记" });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1101, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.B刷新.AutoToolTip = false;
            this.B刷新.Image = Resources.jb916;
            this.B刷新.ImageTransparentColor = Color.Magenta;
            this.B刷新.Margin = new Padding(5);
            this.B刷新.MergeIndex = 1;
            this.B刷新.Name = "B刷新";
            this.B刷新.Size = new Size(68, 21);
            this.B刷新.Text = "刷新[&R]";
            this.B刷新.Click += new EventHandler(this.B刷新_Click);
            this.B住院登记.AutoToolTip = false;
            this.B住院登记.Image = Resources.jb233;
            this.B住院登记.ImageTransparentColor = Color.Magenta;
            this.B住院登记.Margin = new Padding(5);
            this.B住院登记.MergeIndex = 1;
            this.B住院登记.Name = "B住院登记";
            this.B住院登记.Size = new Size(76, 21);
            this.B住院登记.Text = "住院登记";
            this.B住院登记.Click += new EventHandler(this.B住院登记_Click);
            this.B住院费用上传.AutoToolTip = false;
            this.B住院费用上传.Image = Resources.jb914;
            this.B住院费用上传.ImageTransparentColor = Color.Magenta;
            this.B住院费用上传.Margin = new Padding(5);
            this.B住院费用上传.MergeIndex = 1;
            this.B住院费用上传.Name = "B住院费用上传";
            this.B住院费用上传.Size = new Size(76, 21);
            this.B住院费用上传.Text = "费用上传";
            this.B住院费用上传.Click += new EventHandler(this.B住院费用上传_Click);
            this.toolStripButton1.DropDownItems.AddRange(new ToolStripItem[] { this.B删除住院明细记录, this.toolStripMenuItem1, this.B删除住院登记 });
            this.toolStripButton1.Image = Resources.jbno;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Margin = new Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(85, 21);
            this.toolStripButton1.Text = "删除上报";
            this.B删除住院明细记录.Name = "B删除住院明细记录";
            this.B删除住院明细记录.Size = new Size(172, 22);
            this.B删除住院明细记录.Text = "取消住院明细记录";
            this.B删除住院明细记录.Click += new EventHandler(this.B删除住院明细记录_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(169, 6);
            this.B删除住院登记.Name = "B删除住院登记";
            this.B删除住院登记.Size = new Size(172, 22);
            this.B删除住院登记.Text = "取消住院登记";
            this.B删除住院登记.Click += new EventHandler(this.B删除住院登记_Click);
            this.B补偿结算1111.DropDownItems.AddRange(new ToolStripItem[] { this.B补偿预结算_多信息, this.B补偿预结算_单信息, this.toolStripMenuItem2, this.B补偿结算, this.toolStripMenuItem3, this.B住院补偿冲正, this.toolStripMenuItem4, this.打印结算单ToolStripMenuItem, this.toolStripMenuItem6, this.住院清单打印ToolStripMenuItem });
            this.B补偿结算1111.Image = Resources.a00960;
            this.B补偿结算1111.ImageTransparentColor = Color.Magenta;
            this.B补偿结算1111.Margin = new Padding(5);
            this.B补偿结算1111.Name = "B补偿结算1111";
            this.B补偿结算1111.Size = new Size(85, 21);
            this.B补偿结算1111.Text = "补偿结算";
            this.B补偿预结算_多信息.Name = "B补偿预结算_多信息";
            this.B补偿预结算_多信息.Size = new Size(177, 22);
            this.B补偿预结算_多信息.Text = "补偿预结算_多信息";
            this.B补偿预结算_多信息.Click += new EventHandler(this.补偿预结算_多信息_Click);
            this.B补偿预结算_单信息.Name = "B补偿预结算_单信息";
            this.B补偿预结算_单信息.Size = new Size(177, 22);
            this.B补偿预结算_单信息.Text = "补偿预结算_单信息";
            this.B补偿预结算_单信息.Click += new EventHandler(this.补偿预结算_单信息_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(174, 6);
            this.B补偿结算.Name = "B补偿结算";
            this.B补偿结算.Size = new Size(177, 22);
            this.B补偿结算.Text = "补偿结算";
            this.B补偿结算.Click += new EventHandler(this.B补偿结算_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(174, 6);
            this.B住院补偿冲正.Name = "B住院补偿冲正";
            this.B住院补偿冲正.Size = new Size(177, 22);
            this.B住院补偿冲正.Text = "住院补偿冲正";
            this.B住院补偿冲正.Click += new EventHandler(this.B补偿冲红_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(174, 6);
            this.打印结算单ToolStripMenuItem.Name = "打印结算单ToolStripMenuItem";
            this.打印结算单ToolStripMenuItem.Size = new Size(177, 22);
            this.打印结算单ToolStripMenuItem.Text = "住院结算单打印";
            this.打印结算单ToolStripMenuItem.Click += new EventHandler(this.B打印结算单_Click);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(174, 6);
            this.住院清单打印ToolStripMenuItem.Name = "住院清单打印ToolStripMenuItem";
            this.住院清单打印ToolStripMenuItem.Size = new Size(177, 22);
            this.住院清单打印ToolStripMenuItem.Text = "住院清单查看";
            this.住院清单打印ToolStripMenuItem.Click += new EventHandler(this.住院清单打印ToolStripMenuItem_Click);
            this.B优抚结算1.DropDownItems.AddRange(new ToolStripItem[] { this.优抚结算ToolStripMenuItem, this.toolStripMenuItem5, this.B优抚结算单打印 });
            this.B优抚结算1.Image = Resources.jb590;
            this.B优抚结算1.ImageTransparentColor = Color.Magenta;
            this.B优抚结算1.Margin = new Padding(5);
            this.B优抚结算1.Name = "B优抚结算1";
            this.B优抚结算1.Size = new Size(85, 21);
            this.B优抚结算1.Text = "优抚结算";
            this.B优抚结算1.Visible = false;
            this.优抚结算ToolStripMenuItem.Name = "优抚结算ToolStripMenuItem";
            this.优抚结算ToolStripMenuItem.Size = new Size(160, 22);
            this.优抚结算ToolStripMenuItem.Text = "优抚结算";
            this.优抚结算ToolStripMenuItem.Click += new EventHandler(this.优抚结算ToolStripMenuItem_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(157, 6);
            this.B优抚结算单打印.Name = "B优抚结算单打印";
            this.B优抚结算单打印.Size = new Size(160, 22);
            this.B优抚结算单打印.Text = "优抚结算单打印";
            this.B优抚结算单打印.Click += new EventHandler(this.B优抚结算单打印_Click);
            this.B表列.AutoToolTip = false;
            this.B表列.Image = Resources.jb988;
            this.B表列.ImageTransparentColor = Color.Magenta;
            this.B表列.Margin = new Padding(5);
            this.B表列.MergeIndex = 1;
            this.B表列.Name = "B表列";
            this.B表列.Size = new Size(69, 21);
            this.B表列.Text = "表列[&G]";
            this.B表列.Click += new EventHandler(this.B表列_Click);
            this.B修改.Image = Resources.jb233;
            this.B修改.ImageTransparentColor = Color.Magenta;
            this.B修改.Name = "B修改";
            this.B修改.Size = new Size(88, 28);
            this.B修改.Text = "修改就诊号";
            this.B修改.Click += new EventHandler(this.B修改_Click);
            this.toolStripButton2.Image = Resources.jbhelp;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Margin = new Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(69, 21);
            this.toolStripButton2.Text = "帮助[&H]";
            this.toolStripButton2.Click += new EventHandler(this.B帮助);
            this.B退出.AutoToolTip = false;
            this.B退出.Image = Resources.exit;
            this.B退出.ImageTransparentColor = Color.Magenta;
            this.B退出.Margin = new Padding(5);
            this.B退出.MergeIndex = 1;
            this.B退出.Name = "B退出";
            this.B退出.Size = new Size(68, 21);
            this.B退出.Text = "返回[&X]";
            this.B退出.Click += new EventHandler(this.ButExit_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(220, 231, 245);
            base.ClientSize = new Size(1101, 619);
            base.Controls.Add(this.myC1FlexGrid1);
            base.Controls.Add(this.panel1);
            this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "Frm住院医保业务处理";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "农合结算业务处理";
            this.Load += new EventHandler(this.FrmZydj_Load);
            this.Shown += new EventHandler(this.FrmZydj_Shown);
            ((ISupportInitialize)this.myC1FlexGrid1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
