using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SylaFen.Class;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using ZenriRix.Cls;

namespace SylaFen.FrmMz
{
    /// <summary>
    /// 贵州农合门诊结算（黔合/百合）：门诊登记并上传处方明细（追溯L、M），预结算（O）、结算（P）、冲红（R）；
    /// 结算后 _decYbjz 为农合补助（家庭账户、门诊统筹、大额统筹）合计。
    /// </summary>
    public class FrmGzMzzb : Form
    {
        readonly DataRow _drCfmxbx;
        readonly DataTable _dtCfq;
        readonly string _strGZNHFL;
        string _strIndex = "";
        public decimal _decYbjz { get; set; }
        private TextBox T医疗证号, T疾病名称, T就诊类型;
        private DataGridView myDataGridView1;
        private ToolStripLabel T提示;

        public FrmGzMzzb(DataRow drCfmxbx, DataTable dtCfq, string strGZNHFL)
        {
            _drCfmxbx = drCfmxbx;
            _strGZNHFL = strGZNHFL;
            _dtCfq = YbZyClass.GetZyMxCl(Lines(dtCfq), strGZNHFL);
            InitializeComponent();
            Text = strGZNHFL + "门诊结算  姓名：" + drCfmxbx["cf_xm"] + "  门诊号：" + drCfmxbx["cf_cfh"];
            myDataGridView1.DataSource = _dtCfq;
        }

        /// <summary>
        /// The prescription's lines (CFQ) with the columns the upload (traceQueryTargetM) reads besides CFQ's own: id (XH),
        /// xy_bm (the item's name, XY_YM) and yp_ywfl (the line's kind LX, else the kind of its drug, yp_ypxxb.YP_LX).
        /// </summary>
        private static DataTable Lines(DataTable dtCfq)
        {
            DataTable dt = dtCfq.Copy();
            DataTable dtYp = RunSqlCommon.GetDataTableSql("select YP_XMBM, YP_LX from yp_ypxxb") ?? new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("xy_bm");
            dt.Columns.Add("yp_ywfl");
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                dr["id"] = dr["XH"];
                dr["xy_bm"] = dr["XY_YM"];
                DataRow drYp = dtYp.Rows.Cast<DataRow>().FirstOrDefault(r => r["YP_XMBM"].ToString() == dr["XMBM"].ToString());
                dr["yp_ywfl"] = dr["LX"].ToString() != "" || drYp == null ? dr["LX"] : drYp["YP_LX"];
            }
            return dt;
        }

        private void B登记上传_Click(object sender, EventArgs e)
        {
            string strDate = DateTime.Now.ToString("yyyy-MM-dd");
            _strIndex = SylaFenClass.traceQueryTargetL(_drCfmxbx["cf_xm"].ToString(), T医疗证号.Text, strDate, _drCfmxbx["cf_ks"].ToString(),
                _drCfmxbx["cf_ys"].ToString(), T疾病名称.Text.Trim(), T就诊类型.Text.Trim(), _drCfmxbx["cf_cfh"].ToString(), _strGZNHFL);
            if (!string.IsNullOrEmpty(_strIndex) && SylaFenClass.traceQueryTargetM(_strIndex, _dtCfq, strDate, _strGZNHFL))
                T提示.Text = "补偿序号：" + _strIndex;
        }

        private Hashtable Run(int iLb)
        {
            if (string.IsNullOrEmpty(_strIndex))
            {
                ZnGeneral.JbMess("请先门诊登记上传！");
                return null;
            }
            Hashtable hs = SylaFenClass.RunMzjs(_strIndex, iLb, _strGZNHFL);
            if (hs != null)
            {
                using (var frm = new Frm.FrmXxView(Text, hs))
                    frm.ShowDialog();
            }
            return hs;
        }

        private void B结算_Click(object sender, EventArgs e)
        {
            Hashtable hs = Run(1);
            if (hs != null)
                _decYbjz = ZnGeneral.GetValueDecimal(hs["家庭账户补助"]) + ZnGeneral.GetValueDecimal(hs["门诊统筹补助"]) + ZnGeneral.GetValueDecimal(hs["大额统筹补助"]);
        }

        private void B冲红_Click(object sender, EventArgs e)
        {
            if (ZnGeneral.JbMess("真的要冲红本次门诊补偿吗？", "yesno") && Run(2) != null)
                _decYbjz = 0;
        }

        private void InitializeComponent()
        {
            this.T医疗证号 = new TextBox();
            this.T疾病名称 = new TextBox();
            this.T就诊类型 = new TextBox();
            this.myDataGridView1 = new DataGridView();
            this.T提示 = new ToolStripLabel();
            var tool = new ToolStrip();
            tool.Items.Add("门诊登记上传", null, this.B登记上传_Click);
            tool.Items.Add("门诊预结算", null, (s, e) => Run(0));
            tool.Items.Add("门诊结算", null, this.B结算_Click);
            tool.Items.Add("门诊补偿冲红", null, this.B冲红_Click);
            tool.Items.Add("返回[&X]", null, (s, e) => Close());
            tool.Items.Add(this.T提示);
            var panel = new Panel { Dock = DockStyle.Top, Height = 40 };
            string[] labels = { "医疗证号", "疾病名称", "就诊类型" };
            TextBox[] edits = { this.T医疗证号, this.T疾病名称, this.T就诊类型 };
            for (int i = 0; i < 3; i++)
            {
                panel.Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(10 + i * 250, 12), AutoSize = true });
                edits[i].Location = new System.Drawing.Point(75 + i * 250, 9);
                edits[i].Width = 160;
                panel.Controls.Add(edits[i]);
            }
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.AllowUserToAddRows = false;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(panel);
            this.Controls.Add(tool);
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
