/*
 * Outpatient insurance settlement form. The constructor prepares a private detail table, Load
 * fills the patient fields and the grid, and the settle button builds an XML request from form
 * fields and grid rows. That request is sent through _myYh; the result is stored, checked and
 * confirmed, then shown in the result boxes. _dtYpCfq holds the detail rows and _drCfmxbx the
 * prescription header, while _isJs and _decYbjz record a confirmed settlement for the exit check.
 * GridShow must run before settling, because it removes rows, numbers ID and fills xdsj and
 * zy_xdr, which the HsCs mapping sends.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using SylaFen.ClsYb;
using SylaFen.Class;
using ZenriRix.Cls;
using ZnybInterface;

namespace SylaFen.FrmYb
{
    public partial class FrmGzYbMzzb : Form
    {
        /// <summary>
        /// Prescription header row; cf_cfh, cf_xm, cf_ys and cf_ks are read from it.
        /// </summary>
        private readonly DataRow _drCfmxbx;
        private readonly DataTable _dtYpCfq;
        /// <summary>
        /// Table key passed to the grid helpers to load and save this grid's column layout.
        /// </summary>
        private const string _strTable = "zy_cfq";
        private readonly BindingSource _bsYpCfq = new BindingSource();

        private readonly valvalio.MyClass.MyCommon _mycommon = new valvalio.MyClass.MyCommon();
        private readonly ClsYb.MyYhInterfac _myYh = new MyYhInterfac();

        public FrmGzYbMzzb(DataRow drCfmxbx,DataTable dtCfq)
        {
            _drCfmxbx = drCfmxbx;
            // The caller's table is copied first, so renumbering and row removal here never touch
            // it.
            _dtYpCfq = YbZyClass.GetZyMxCl(dtCfq.Copy(), "医保");
            // Cleared so IDs can be rewritten; if ID were a key, giving row 0 the ID 2 while row 1
            // still held 2 would raise a constraint error.
            _dtYpCfq.PrimaryKey = null;
            for (var i = 0; i < _dtYpCfq.Rows.Count; i++)
            {
                _dtYpCfq.Rows[i]["ID"] = i + 1;
            }

            // Lower-case names used later still resolve, because DataTable column lookup ignores
            // case when names differ only by case.
            foreach (DataColumn dc in _dtYpCfq.Columns)
            {
                dc.ColumnName = dc.ColumnName.ToUpper();
            }
            InitializeComponent();
        }

        private void FrmDwrysetEditLoad(object sender, EventArgs e)
        {
            T经办人编码.Text = MyClass._strBM;
            T经办人姓名.Text = MyClass._strCzy;
            T门诊就诊号.Text = _drCfmxbx["cf_cfh"].ToString();
            T门诊类型.Text = T门诊类型.GetItemText(T门诊类型.Items[0]);
            // The department list is loaded before TextShow sets the department text from the
            // header row.
            _mycommon.DictCommbox(152, T科室名称);
            TextShow();
            GridShow();
        }

        /// <summary>
        /// 界面赋值
        /// </summary>
        private void TextShow()
        {
            T门诊类型.Text = T门诊类型.GetItemText(T门诊类型.Items[0]);
            prm_aac003.Text = _drCfmxbx["cf_xm"].ToString();
            T主治医生.Text = _drCfmxbx["cf_ys"].ToString();
            T科室名称.Text = _drCfmxbx["cf_ks"].ToString();
        }

        void GridShow()
        {
            DataTable dtYp = RunSqlCommon.GetDataTableSql(string.Format(@"SELECT * FroM yp_ypxxb WHERE yp_sy={0}", MySql.SqlBit(true)),null,"");
            // Rows are selected first and then removed, because removing while enumerating Rows
            // would fail; rows with xy_se of 0 drop out of the grid, the total and the request.
            DataRow[] drRows = _dtYpCfq.Select("xy_se=0");
            _dtYpCfq.PrimaryKey = null;
            foreach (DataRow dr in drRows)
            {
                _dtYpCfq.Rows.Remove(dr);
            }

            // IDs are renumbered after removal, so rows 1,2,3 with row 2 removed become 1,2. Each
            // row also gets the picker date and the operator name; ypmc is replaced by ypbm2 only
            // when a drug with the same project code exists.
            for (var i = 0; i < _dtYpCfq.Rows.Count; i++)
            {
                _dtYpCfq.Rows[i]["ID"] = i + 1;
                _dtYpCfq.Rows[i]["xdsj"] = ZnGeneral.GetDateTimeToString(myDateTimePicker1.Value,19);
                _dtYpCfq.Rows[i]["zy_xdr"] = T经办人姓名.Text.Trim();
                DataRow[] drYps = dtYp.Select(string.Format("yp_xmbm='{0}'", _dtYpCfq.Rows[i]["xmbm"]));
                if (drYps.Length>0)
                {
                    _dtYpCfq.Rows[i]["ypmc"] = drYps[0]["ypbm2"];
                }
            }
            _bsYpCfq.DataSource = _dtYpCfq;
            SetGrid();
        }


        private void SetGrid()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsYpCfq, _strTable);
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // A total row over xy_je and xy_se is appended after every data refresh.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new string[]{"xy_je","xy_se"}, true);
        }

        private void FrmMzybEditShown(object sender, EventArgs e)
        {
            prm_aac001.Focus();
        }

        private void B疾病代码_Click(object sender, EventArgs e)
        {
            string[] strArray = ZnybInterface.MainClass.MzClass.GetIcd10("GZ","医保");
            // Name and code are joined by a tab; settlement splits on it and sends the second part
            // as the diagnosis code.
            T疾病代码.Text = strArray[0] + "	" + strArray[1];
        }

        /// <summary>
        /// 门诊结算处理
        /// </summary>
        private void B门诊结算_Click(object sender, EventArgs e)
        {
            if (!ZnGeneral.JbMess("真的要门诊补偿结算吗？", "yesno"))
                return;
            if (string.IsNullOrEmpty(T经办人姓名.Text.Trim()))
            {
                ZnGeneral.JbMess("经办人不能为空!");
                T经办人姓名.Focus();
                return;
            }
            if (_dtYpCfq.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前没有明细单！");
                return;
            }
            // A null card/patient row aborts silently; a copy is shown in the patient dialog, and
            // anything but OK stops here.
            var drzydr = _myYh.GetYb03();
            if (drzydr == null)
                return;
            var dr = drzydr.Table.Copy().Rows[0];
            _myYh.UpDm(ref dr);
            FrmYb.Frm医保患者信息 fyh = new FrmYb.Frm医保患者信息(dr);
            if (fyh.ShowDialog() != DialogResult.OK)
            {
                fyh.Dispose();
                return;
            }
            fyh.Dispose();
            var xmlInput = _myYh.XmlInput();
            // Names are paired by position with strTempE: prm_hisfyze gets the xy_se sum,
            // prm_aka130 the type prefix, prm_aae011 the fixed "01", prm_ykc141 the operator name,
            // and prm_akc190 stays blank.
            var strTempA = new[]
            {"prm_akc190", "prm_aac001","prm_ykc173", "prm_hisfyze","prm_aka130","prm_yka110","prm_aae013","prm_aae011","prm_ykc141","prm_ykb065"};
            string[] strdlzd = T疾病代码.Text.Split('	');
            // For example, "18_特殊门诊" gives "18".
            string strMztype = T门诊类型.Text.Split('_')[0];
            string strsbxx = drzydr["prm_ykb065"].ToString();
            // Without a tab-separated code the diagnosis field is sent empty.
            string stricd10 = strdlzd.Length == 2 ? strdlzd[1] : "";
            var strTempE = new[] {"", drzydr["prm_aac001"].ToString(), stricd10,
                ZnGeneral.GetValueDecimal(_dtYpCfq.Compute("sum(xy_se)", "")).ToString(), strMztype,
                T发票号.Text.Trim(), T备注.Text.Trim(), "01", MyClass._strCzy,strsbxx};
            _myYh.NewXmlNode(ref xmlInput, strTempA, strTempE);
            // HsCs maps interface field names to detail columns; an empty value means no column is
            // mapped.
            _myYh.SetXmlAppendChild(ref xmlInput, HsCs(), _dtYpCfq);
            string strInput = xmlInput.OuterXml;
            object objConnid = string.Empty;
            object TrCode = string.Empty;
            object objOutput = string.Empty;
            if (_myYh.Icall("48", strInput, ref objConnid, ref TrCode, ref objOutput,drzydr["prm_aac001"].ToString()))
            {
                DataRow drs = _myYh.GetXmlToDr(objOutput.ToString());
                if (drs != null)
                {
                    // The result is saved first and then read back by prescription number;
                    // Iconfirm runs only when the stored akc190 and yka103 match the response,
                    // because && stops at the first mismatch.
                    _myYh.UpYbJs("M", _drCfmxbx["cf_cfh"].ToString(), drs,"1",strMztype,strsbxx);
                    DataTable dt = MySql.GetDataTable("*", "GZ_YBJSMZ", string.Format("zyh='{0}'", _drCfmxbx["cf_cfh"].ToString().Replace("'", "''")));
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["prm_akc190"].ToString() == drs["prm_akc190"].ToString()
                            && dt.Rows[0]["prm_yka103"].ToString() == drs["prm_yka103"].ToString()
                            && _myYh.Iconfirm(objConnid, TrCode))
                        {
                            _isJs = true;
                            // The insurer total adds account, pooled, large-amount and
                            // civil-servant payments, so 10+50+0+5 gives 65.
                            _decYbjz = ZnGeneral.GetValueDecimal(drs["prm_yka065"]) + ZnGeneral.GetValueDecimal(drs["prm_yka248"])
                                       + ZnGeneral.GetValueDecimal(drs["prm_yka062"]) + ZnGeneral.GetValueDecimal(drs["prm_yke030"]);
                        }
                       
                    }
                    // Each result box whose Name matches a response column is filled, even if
                    // confirmation did not happen.
                    foreach (Control ctr in groupBox1.Controls)
                    {
                        if (ctr is MyTextBox && drs.Table.Columns.Contains(ctr.Name))
                        {
                            ctr.Text = drs[ctr.Name].ToString();
                        }
                    }
                }
                else
                {
                    // An unreadable response cancels the open call before the retry message is
                    // shown.
                    _myYh.Icancel(objConnid);
                    ZnGeneral.JbMess("补偿结算不成功，请重试!");
                }
            }
        }

        /// <summary>
        /// 明细字段到贵州补偿接口的映射
        /// </summary>
        /// <returns></returns>
        private Hashtable HsCs()
        {
            Hashtable hs = new Hashtable
            {
                {"yka105", "ID"},
                {"ykd125", ""},
                {"ykd126", "xy_ym"},
                {"yka002", "ypmc"},
                {"yka003", ""},
                {"akc226", "xy_xdwl"},
                {"akc225", "xy_sj"},
                {"yka315", "xy_se"},
                {"yka097", ""},
                {"yka098", ""},
                {"ykd102", ""},
                {"yka099", ""},
                {"yka100", ""},
                {"yka101", ""},
                {"ykd106", ""},
                {"yka102", ""},
                {"yke123", "xdsj"},
                {"ykc141", "zy_xdr"},
                {"aae036", "xdsj"},
                {"aae013", ""},
                {"yke201", ""},
                {"yka295", ""},
                {"aka074", ""},
                {"aka070", ""},
                {"yae374", ""},
                {"yke009", ""},
                {"yke186", ""}
            };
            return hs;
        }

        private void B门诊冲红_Click(object sender, EventArgs e)
        {
            // An empty settlement number box means nothing has been settled on this form.
            if (string.IsNullOrEmpty(prm_akc190.Text.Trim()))
            {
                ZnGeneral.JbMess("当前还没有结算!");
                return;
            }
            if (!ZnGeneral.JbMess("真的要取消结算吗？", "yesno"))
                return;
            // On success the total is reset to 0, so the exit button asks for confirmation again.
            if (_myYh.CancelMzJs(T门诊就诊号.Text))
            {
                _decYbjz = 0;
                foreach (Control ctr in groupBox1.Controls)
                {
                    if (ctr is MyTextBox)
                    {
                        ctr.Text = "";
                    }
                }
            }
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only after the column settings dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The form closes without asking only after a confirmed settlement with a positive
            // insurer total.
            if (_isJs && _decYbjz > 0)
            {
                Close();
            }
            else
            {
                if (ZnGeneral.JbMess("当前还没有门诊结算，仍要退出吗？", "yesno"))
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Set true only after Iconfirm succeeds in the settle handler.
        /// </summary>
        public bool _isJs { get; set; }

        public decimal _decYbjz{ get; set; }

        private void B修改密码_Click(object sender, EventArgs e)
        {
            _myYh.GetYb02();
        }
    }
}
