/*
 * Lists a patient's inpatient charge lines in a grid and uploads them by one of two routes, chosen
 * by the GZNHFL value of the row passed in. Load fills the header label, builds the field map for
 * the 医保 route and then runs refresh. Refresh loads zy_cfq rows, reshapes them through GetZyMxCl,
 * renumbers them, computes xy_se and binds them. On the 医保 route, upload sends rows as XML through
 * Icall in batches of 100 and shows the returned rows in a result dialog. On the other route it
 * calls two SylaFenClass methods and, on success, marks rows ISSC=1 and closes with OK.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using SylaFen.Class;
using SylaFen.ClsYb;
using SylaFen.FrmYb;

namespace SylaFen.FrmZy
{
    public partial class Frm住院费用上传 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Processed rows bound to the grid; null until refresh runs, so upload depends on Load
        /// having run refresh first.
        /// </summary>
        private DataTable _dtZyCfq = null;
        private const string _strTable = "zy_cfq";
        /// <summary>
        /// Caller's patient row; GZNHFL picks the route, and the non-医保 route passes it by ref, so
        /// traceQueryTargetG may replace it.
        /// </summary>
        private DataRow _drZy_fzxxb = null;
        /// <summary>
        /// XML field name to source column map; only HsCs sets it, which runs only on the 医保 route.
        /// </summary>
        private Hashtable _hsMx;
        private readonly BindingSource _bsZyCfq = new BindingSource();
        public Frm住院费用上传(DataRow drZy_fzxxb)
        {
            this._drZy_fzxxb = drZy_fzxxb;
            InitializeComponent();
        }
        private void FrmZyYzzb_Load(object sender, EventArgs e)
        {
            if (this._drZy_fzxxb["GZNHFL"].ToString() == "医保")
            {
                this.T提示.Text = string.Format("姓名：{0} 医疗证号：{1} 住院就诊号：{2}", this._drZy_fzxxb["xx_xm"], this._drZy_fzxxb["xx_ylzh"], this._drZy_fzxxb["prm_akc190"]);
                this.HsCs();
            }
            else
            {
                this.T提示.Text = string.Format("姓名：{0} 医疗证号：{1} 住院就诊号：{2}", this._drZy_fzxxb["name"], this._drZy_fzxxb["medicalNo"], this._drZy_fzxxb["medicalNo"]);
            }
            this.B刷新_Click(sender, e);
        }
        private void B刷新_Click(object sender, EventArgs e)
        {
            // Rows are filtered by the clause GetScWhere builds from the patient row ID and are
            // ordered by ID.
            DataTable dtZyCfqAll = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, MyClass.GetScWhere(this._drZy_fzxxb["ID"].ToString()), "ID");
            this._dtZyCfq = ZenriRix.Cls.YbZyClass.GetZyMxCl(dtZyCfqAll, this._drZy_fzxxb["GZNHFL"].ToString());
            // Clearing the key lets ID be overwritten below without a duplicate-key error when a
            // new number equals another row's current ID.
            this._dtZyCfq.PrimaryKey = null;
            for (int i = 0; i < this._dtZyCfq.Rows.Count; i++)
            {
                // IDs become 1..n in row order; the 医保 map sends ID as yka105.
                this._dtZyCfq.Rows[i]["ID"] = i + 1;
                // Amount is price times quantity, rounded to 4 places away from zero, e.g. 3 ×
                // 1.23335 = 3.70005 gives 3.7001, not the banker's 3.7000.
                this._dtZyCfq.Rows[i]["xy_se"] = decimal.Round(ZnGeneral.GetValueDecimal(this._dtZyCfq.Rows[i]["xy_sj"]) * ZnGeneral.GetValueDecimal(this._dtZyCfq.Rows[i]["xy_xdwl"]), 4, MidpointRounding.AwayFromZero);
            }
            this._bsZyCfq.DataSource = this._dtZyCfq;
            this.SetGrid();
        }
        private void SetGrid()
        {
            // The grid is rebuilt from the binding source, gains an ISSC column titled 上传, and
            // switches to owner draw so OwnerDrawCell can colour rows.
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid1, this._bsZyCfq, _strTable);
            MyC1GridClass.ColumnAddC1FlexGrid(this.myC1FlexGrid1, this._bsZyCfq, false, "ISSC", "上传", 45, "中");
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
        }
        private void ButExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //设置表格
        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strTable, this.myC1FlexGrid1) == DialogResult.OK)
            {
                this.SetGrid();
            }
        }
        //表格加行
        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // After each data refresh a totals row for xy_je and xy_se is added.
            MyC1GridClass.AddRowHj(this.myC1FlexGrid1, new string[] { "xy_je", "xy_se" });
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (this._dtZyCfq.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前没有明细单据上报！");
                return;
            }
            if (!ZnGeneral.JbMess("现在要上传费用明细吗？", "yesno")) { return; }

            if (this._drZy_fzxxb["GZNHFL"].ToString() == "医保")
            {
                MyYhInterfac my = new MyYhInterfac();
                DataTable dtUp = this._dtZyCfq.Clone();
                // Batch count is rounded up, e.g. 250 rows give 3 batches of 100, 100 and 50.
                int MaxH = 100; //控制每次上报数量
                int AllH = (int)Math.Ceiling(Convert.ToDecimal(this._dtZyCfq.Rows.Count) / Convert.ToDecimal(MaxH));
                MyProgressBar MpBar = new MyProgressBar();
                // The 1=2 filter returns no rows, giving an empty table with the GZ_YBSCRUN
                // columns to collect results across batches.
                DataTable dtXmDj = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GZ_YBSCRUN", "1=2");
                int Rowi = 0; //条数
                for (int i = 0; i < AllH; i++)
                {
                    // dtUp is reused, so it is cleared before each batch.
                    dtUp.Rows.Clear();
                    for (int j = 0; j < MaxH; j++) //控制处理行数
                    {
                        // Rowi carries the position across batches and keeps rising past the end,
                        // so the last batch just stops adding rows.
                        if (Rowi < this._dtZyCfq.Rows.Count)
                        {
                            dtUp.Rows.Add(this._dtZyCfq.Rows[Rowi].ItemArray);
                        }
                        Rowi += 1;
                    }
                    XmlDocument doc = my.XmlInput();
                    Hashtable HttJbxx = new Hashtable
                    {
                    {"akc190","prm_akc190"},
                    {"aka130", "prm_aka130"},
                    {"yab003","prm_yab003"},
                    {"aac001","xx_ylzh"},
                    {"ykb065","prm_ykb065"},
                    };
                    // Header fields come from the patient row through HttJbxx, then one set of
                    // detail fields per batch row through _hsMx.
                    my.SetXmlAppendChild(ref doc, HttJbxx, this._drZy_fzxxb);
                    my.SetXmlAppendChild(ref doc, _hsMx, dtUp);
                    string strInputData = doc.OuterXml;
                    object oType = string.Empty, oMessage = string.Empty, oSerialno = string.Empty;
                    // If Icall returns false, that batch adds no results and the loop goes on
                    // without a message.
                    if (my.Icall("31", strInputData, ref oType, ref oMessage, ref oSerialno))
                    {
                        // oSerialno's text is read as XML into a table, and only columns that
                        // GZ_YBSCRUN also has are copied.
                        DataTable dtDeta = my.GetXmlToDt(oSerialno.ToString());
                        foreach (DataRow drR in dtDeta.Rows)
                        {
                            DataRow dr = dtXmDj.NewRow();
                            foreach (DataColumn dc in dtDeta.Columns)
                            {
                                if (dtXmDj.Columns.Contains(dc.ColumnName))
                                {
                                    dr[dc.ColumnName] = drR[dc.ColumnName];
                                }
                            }
                            dtXmDj.Rows.Add(dr);
                        }
                    }
                    // Progress uses the index before the batch counts, e.g. 3 batches show 0, 33
                    // and 66, and 100 is set after the loop.
                    MpBar.PtValue((int)(Convert.ToDecimal(i) / Convert.ToDecimal(AllH) * 100));
                }
                MpBar.PtValue(100);
                // The result dialog opens even when every call failed, showing whatever rows were
                // collected.
                FrmYb.Frm上传明细返回 frm = new FrmYb.Frm上传明细返回(dtXmDj);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                // Upload proceeds only when traceQueryTargetG returns true.
                if (SylaFenClass.traceQueryTargetG(false, ref this._drZy_fzxxb))
                {
                    bool cf = SylaFenClass.traceQueryTargetF(this._drZy_fzxxb["COMPENSATIONINDEX"].ToString(), this._dtZyCfq, this._drZy_fzxxb["GZNHFL"].ToString());  //住院费用上传
                    if (cf)
                    {
                        // ISSC=1 is written only after a successful upload, to the rows matched by
                        // the GetNotScWhere clause.
                        TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql(string.Format("UPDATE ZY_CFQ SET ISSC=1 WHERE {0}", MyClass.GetNotScWhere(this._drZy_fzxxb["ID"].ToString())));
                        ZnGeneral.JbMess("住院明细记录上传成功！");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
        }

        //对应医保住院项目明细表
        private void HsCs()
        {
            // Keys are the detail field names; values are source columns, an empty value naming
            // none, and zy_zxsj feeds two fields.
            _hsMx = new Hashtable
            {
                {"yka105" , "ID"},
                {"ykd125" , ""},
                {"ykd126" , "xy_ym"},
                {"yka002" , "ypmc"},
                {"yka003" , ""},
                {"akc226" , "xy_xdwl"},
                {"akc225" , "xy_sj"},
                {"yka315" , "xy_se"},
                {"yka097" , ""},
                {"yka098" , ""},
                {"ykd102" , ""},
                {"yka099" , ""},
                {"yka100" , ""},
                {"yka101" , ""},
                {"ykd106" , ""},
                {"yka102" , ""},
                {"yke123" , "zy_zxsj"},
                {"ykc141" , "zy_zxff"},
                {"aae036" , "zy_zxsj"},
                {"aae013" , ""},
                {"yke201" , ""},
                {"yka295" , ""},
                {"aka074" , ""},
                {"aka070" , ""},
                {"yae374" , ""},
                {"yke009" , ""},
                {"yke186" , ""},
            };
        }

        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Called for every cell because SetGrid sets owner draw; rows are coloured red by the
            // ISSC rule string.
            MyC1GridClass.MyC1FlexGridRowColor(ref this.myC1FlexGrid1, "ISSC,!=,1,N,V", this._bsZyCfq, e, Color.Red);
        }
    }

}
