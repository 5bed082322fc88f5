using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MelnoVex.MyClass;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;

namespace MelnoVex.MyFrm
{
    /// <summary>
    /// 在院医保管理：在院医保患者的入院办理/修改/撤销、出院办理/回退、费用上传/删除、预结算、结算/撤销、结算单（HisClass 交易21–44），社保卡挂失（02b）。
    /// </summary>
    public class FrmYh在院医保管理 : DockContent
    {
        readonly BindingSource _bs = new BindingSource();
        private DataGridView myDataGridView1;

        public FrmYh在院医保管理()
        {
            InitializeComponent();
            B刷新_Click(null, null);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            _bs.DataSource = RunSqlCommon.GetDataTableSql("select a.zy_zyh, a.zzys, a.GZZFY, a.fhbzje, a.cf_ybjz, b.*, c.* from (zy_fzxxb a left join tb_blfzxx1 b on a.zy_zyh=b.xx_zyh) left join YH_YBMAIN c on a.zy_zyh=c.ZY_ZYH where a.ybbs<=1 and a.cf_fkfs=@fk order by a.id desc",
                new[] { new SqlParameter("@fk", "医保") });
        }

        private void Run(Action<DataRow> job)
        {
            DataRow dr = (_bs.Current as DataRowView)?.Row;
            if (dr == null)
            {
                ZnGeneral.JbMess("请选择记录后继续!");
                return;
            }
            job(dr);
            B刷新_Click(null, null);
        }

        /// <summary>入院办理/修改的入参：读卡（交易03）取个人编号，其余项目录入；修改（交易23）带就诊登记号。</summary>
        private static Hashtable Ryxx(DataRow dr, bool bEdit = false)
        {
            var hs = new OrderedDictionary { { "yke214", dr["zy_zyh"].ToString() }, { "aac001", dr["aac001"].ToString() } };
            if (bEdit) hs["akc190"] = dr["akc190"].ToString();
            foreach (string s in new[] { "aka042", "aae072", "yke015", "yke018", "yke019", "aae013" })
                hs[s] = dr.Table.Columns.Contains(s) ? dr[s].ToString() : "";
            if (string.IsNullOrEmpty(hs["aac001"].ToString()))
                hs["aac001"] = HisClass.GetYb03()?["aac001"].ToString() ?? "";
            using (var frm = new SylaFen.Frm.FrmXxView("入院办理  姓名：" + dr["xx_xm"], hs, true))
            {
                if (frm.ShowDialog() != DialogResult.OK) return null;
                frm.RunHs["aae011"] = ZnPublicClass.StrCzy;
                return frm.RunHs;
            }
        }

        /// <summary>出院办理（交易25）：就诊登记号、个人编号，其余项目（ykc111、ykc201–ykc212）录入，ykc111dataset 不带行。</summary>
        private static void B出院办理_Click(DataRow dr)
        {
            if (!HisClass.IsYbJy(dr, "出院办理")) return;
            var hs = new OrderedDictionary { { "akc190", dr["akc190"].ToString() }, { "aac001", dr["aac001"].ToString() } };
            foreach (string s in new[] { "ykc111", "ykc201", "ykc202", "ykc203", "ykc204", "ykc205", "ykc206", "ykc207", "ykc208", "ykc209", "ykc210", "ykc212" })
                hs[s] = "";
            using (var frm = new SylaFen.Frm.FrmXxView("出院办理  姓名：" + dr["xx_xm"], hs, true))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                frm.RunHs["aae011"] = ZnPublicClass.StrCzy;
                HisClass.GetYb25(frm.RunHs, new DataTable());
            }
        }

        private void B费用上传_Click(DataRow dr)
        {
            ZnybInterface.MainFrm.Frm药品对码.ApplyTo("YH_YBXM", dr["zy_zyh"]);
            Hashtable hs = HisClass.HsCs("Z");
            DataTable dtUpload = HisClass.GetScDataTable(hs);
            DataTable dtCfq = RunSqlCommon.GetDataTableSql("select * from zy_cfq where glid=(select id from zy_fzxxb where zy_zyh=@zyh) and (ISSC=0 or ISSC is null)", new[] { new SqlParameter("@zyh", dr["zy_zyh"]) });
            decimal dJe = 0;
            foreach (DataRow drCfq in dtCfq.Rows)
            {
                DataRow drUp = dtUpload.NewRow();
                foreach (DictionaryEntry de in hs)
                    drUp[de.Key.ToString()] = drCfq.Table.Columns.Contains(de.Value.ToString()) ? drCfq[de.Value.ToString()].ToString() : "";
                dtUpload.Rows.Add(drUp);
                dJe += ZnGeneral.GetValueDecimal(drCfq["xy_se"]);
            }
            DataTable dtScRun = null;
            if (dtUpload.Rows.Count > 0 && HisClass.GetYb31(dr, dtUpload, ref dtScRun))
            {
                HisClass.UpYH_YBMAIN(dr["zy_zyh"].ToString(), ZnGeneral.GetValueInt(dr["nums"]) + dtUpload.Rows.Count, ZnGeneral.GetValueDecimal(dr["akc264"]) + dJe);
                DbHelperMsSql.ExecuteSql("update zy_cfq set ISSC=1 where glid=(select id from zy_fzxxb where zy_zyh=@zyh) and (ISSC=0 or ISSC is null)", new SqlParameter("@zyh", dr["zy_zyh"]));
                ZnGeneral.GridShow(dtScRun, "费用上传返回");
            }
        }

        private void InitializeComponent()
        {
            this.myDataGridView1 = new DataGridView();
            var tool = new ToolStrip();
            tool.Items.Add("刷新[&R]", null, this.B刷新_Click);
            tool.Items.Add("入院办理", null, (s, e) => Run(dr => { Hashtable hs = Ryxx(dr); if (hs != null) HisClass.GetYb21(hs); }));
            tool.Items.Add("登记修改", null, (s, e) => Run(dr => { Hashtable hs = Ryxx(dr, true); if (hs != null) HisClass.GetYb23(hs); }));
            tool.Items.Add("登记撤销", null, (s, e) => Run(HisClass.GetYb22));
            tool.Items.Add("出院办理", null, (s, e) => Run(B出院办理_Click));
            tool.Items.Add("出院回退", null, (s, e) => Run(HisClass.GetYb26));
            tool.Items.Add("费用上传", null, (s, e) => Run(B费用上传_Click));
            tool.Items.Add("明细删除", null, (s, e) => Run(HisClass.GetYb33));
            tool.Items.Add("预结算", null, (s, e) => Run(HisClass.GetYb43));
            tool.Items.Add("住院结算", null, (s, e) => Run(dr => HisClass.GetYb41_43(dr, "41")));
            tool.Items.Add("结算撤销", null, (s, e) => Run(HisClass.GetYb42));
            tool.Items.Add("结算单", null, (s, e) => Run(HisClass.GetYb44));
            tool.Items.Add("社保卡挂失", null, (s, e) => HisClass.GetYb02b());
            tool.Items.Add("返回[&X]", null, (s, e) => Close());
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.DataSource = this._bs;
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(tool);
            this.Text = "在院医保管理";
        }
    }
}
