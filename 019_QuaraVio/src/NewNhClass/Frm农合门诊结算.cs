using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace QuaraVio.NewNhClass
{
    /// <summary>广西农合门诊结算 (new API): the prescription's fees go up with B010002, the reply is shown, and the
    /// compensation it gives (D503_08) comes back in _decYbjz (001 MzClass.Mzsf); 退票 cancels with B010005.</summary>
    public partial class Frm农合门诊结算 : Form
    {
        private readonly DataRow _drCfmxbx;
        private readonly DataTable _dtCfq;

        public decimal _decYbjz { get; set; }

        public Frm农合门诊结算(DataRow drCfmxbx, DataTable dtCfq)
        {
            _drCfmxbx = drCfmxbx;
            _dtCfq = dtCfq;
            InitializeComponent();
        }

        private void Frm农合门诊结算_Load(object sender, EventArgs e)
        {
            NewInterfacNh.SetComboJzlb("1", cboxJzlb);
            txtXm.Text = _drCfmxbx["cf_xm"].ToString();
            txtZje.Text = ZnGeneral.GetValueDecimal(_dtCfq.Compute("sum(xy_se)", "")).ToString("0.00");
        }

        private void btnJs_Click(object sender, EventArgs e)
        {
            var dictBody = new Dictionary<string, string> { { "D501_02", txtYlzh.Text.Trim() }, { "D501_09", cboxJzlb.Text.Split('.')[0] } };
            Dictionary<string, string> dictRtn = NewInterfacNh.Run_B010002(dictBody, _dtCfq, MySql.GetDataTable("*", "YP_YPXXB"), _drCfmxbx, "B010002");
            if (dictRtn == null) return;
            dataGridView1.DataSource = dictRtn.Select(kv => new { 项目 = kv.Key, 内容 = kv.Value }).ToList();
            txtLsh.Text = dictRtn.ContainsKey("D503_01") ? dictRtn["D503_01"] : "";
            txtBcje.Text = dictRtn.ContainsKey("D503_08") ? dictRtn["D503_08"] : "";
        }

        private void btnTp_Click(object sender, EventArgs e)
        {
            if (NewInterfacNh.Run_B010005(txtLsh.Text.Trim()).Length > 0) txtBcje.Text = "0";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _decYbjz = ZnGeneral.GetValueDecimal(txtBcje.Text);
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
