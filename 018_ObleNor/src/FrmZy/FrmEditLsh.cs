/*
 * Looks up a record in SB_HIS by the number typed in Tzyh, shows its two serial numbers with
 * related fields, and lets the user save edited serial numbers or delete the record. The lookup
 * button fills the boxes, Save writes TxtJylsh and TxtJslsh back with an UPDATE, and Delete asks
 * for confirmation and then the FrmValuePass dialog. Both Save and Delete key on Tzyh's text at
 * click time, not on the value last looked up.
 */
using System;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using valvalio.frm;
using valvalio.MyClass;
using TorbeTro.MyDataConnection;

namespace ObleNor.FrmZy
{
    public partial class FrmEditLsh : Form
    {
        private readonly MyCommon _mycommon = new MyCommon();

        public FrmEditLsh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void FrmEditLsh_Load(object sender, EventArgs e)
        {
        }

        private void ButOk_Click(object sender, EventArgs e)
        {
            RunSqlCommon.RunMysql(string.Format("update SB_HIS set HPZCD='{0}',STTLTRXNO='{1}' where HISZYH='{2}'",
                SqlText(TxtJylsh.Text.Trim()), SqlText(TxtJslsh.Text.Trim()), SqlText(Tzyh.Text.Trim())), "");
            ZnGeneral.JbMess("数据更新成功!", 1);
            Close();
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmEditLsh_Shown(object sender, EventArgs e)
        {
            Tzyh.Focus();
        }

        private void myButtonPelmenia1_Click(object sender, EventArgs e)
        {
            // The form closes after a yes answer even when the dialog is not OK and nothing is
            // deleted.
            if (ZnGeneral.JbMess("删除后无法恢复,真的要删除此条记录吗?", "yesno"))
            {
                var valueForm = new FrmValuePass();
                if (valueForm.ShowDialog() == DialogResult.OK)
                {
                    RunSqlCommon.RunMysql(string.Format("delete from SB_HIS where HISZYH='{0}'", SqlText(Tzyh.Text.Trim())), "");
                }
                valueForm.Dispose();
                Close();
            }
        }

        private void myButtonPelmenia2_Click(object sender, EventArgs e)
        {
            string rystr = Tzyh.Text.Trim();
            if (string.IsNullOrEmpty(rystr))
            {
                ZnGeneral.JbMess("住院号(门诊号)为空!");
                Tzyh.Focus();
            }
            else
            {
                // Both queries use the same trimmed number; dt1 only supplies the name.
                var dt = MySqlCommon.SqlCquery("*", "SB_HIS", string.Format("HISZYH='{0}'", SqlText(rystr)));
                var dt1 = MySqlCommon.SqlCquery("*", "tb_blfzxx1", string.Format("xx_zyh='{0}'", SqlText(rystr)));
                // Only the first matching row is read; with no row, the boxes keep their earlier
                // text.
                if (dt != null && dt.Rows.Count > 0)
                {
                    TxtJylsh.Text = dt.Rows[0]["HPZCD"].ToString();
                    TxtJslsh.Text = dt.Rows[0]["STTLTRXNO"].ToString();
                    Tcbh.Text = dt.Rows[0]["PSCODE"].ToString();
                    Tryrq.Text = dt.Rows[0]["INHOSPDATE"].ToString();
                }
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    Txm.Text = dt1.Rows[0]["xx_xm"].ToString();
                }
            }
        }
    }
}
