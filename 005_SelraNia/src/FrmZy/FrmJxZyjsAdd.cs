using System;
using System.Data;
using System.Windows.Forms;
using SelraNia.MyClass;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace SelraNia.FrmZy
{
    /// <summary>
    /// 江西农合住院补偿：iLx 0 住院补偿预算（JxJsZyYs），1 出院补偿结算（JxJsZyJs）。
    /// 先把出院信息存入 JX_NHMAIN（结算按其发送），再调接口，结果列在下方。
    /// </summary>
    public class FrmJxZyjsAdd : Form
    {
        readonly DataRow _dr;
        readonly int _iLx;
        private TextBox TFPZS, TCYRQ, TSYZH, TMZJZBH;
        private ComboBox TCYZT, TISWCJC, TISSBT;
        private DataGridView myDataGridView1;

        public FrmJxZyjsAdd(DataRow dr, int iLx)
        {
            _dr = dr;
            _iLx = iLx;
            InitializeComponent();
            Text = (iLx == 0 ? "住院补偿预算" : "出院补偿结算") + "  住院号：" + dr["ZYH"];
            TFPZS.Text = dr["FPZS"].ToString();
            TCYRQ.Text = dr["CYRQ"].ToString();
            TCYZT.Text = dr["CYZT"].ToString();
            TSYZH.Text = dr["SYZH"].ToString();
            TISWCJC.Text = dr["ISWCJC"].ToString() == "是" ? "是" : "否";
            TMZJZBH.Text = dr["MZJZBH"].ToString();
            TISSBT.Text = dr["ISSBT"].ToString() == "是" ? "是" : "否";
        }

        private void B结算_Click(object sender, EventArgs e)
        {
            DataTable dt = MySql.GetDataTable("*", "JX_NHMAIN", "ZYH='" + _dr["ZYH"].ToString().Replace("'", "''") + "'");
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前患者还没有进行住院登记!");
                return;
            }
            DataRow drNh = dt.Rows[0];
            drNh["FPZS"] = TFPZS.Text.Trim();
            drNh["CYRQ"] = TCYRQ.Text.Trim();
            drNh["CYZT"] = TCYZT.Text;
            drNh["SYZH"] = TSYZH.Text.Trim();
            drNh["ISWCJC"] = TISWCJC.Text;
            drNh["MZJZBH"] = TMZJZBH.Text.Trim();
            drNh["ISSBT"] = TISSBT.Text;
            RunSqlCommon.RunDataEdit(drNh);
            var my = new MyIclass();
            myDataGridView1.DataSource = _iLx == 0 ? my.JxJsZyYs(drNh) : my.JxJsZyJs(drNh);
        }

        private void InitializeComponent()
        {
            this.TFPZS = new TextBox();
            this.TCYRQ = new TextBox();
            this.TSYZH = new TextBox();
            this.TMZJZBH = new TextBox();
            this.TCYZT = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.TISWCJC = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.TISSBT = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.myDataGridView1 = new DataGridView();
            this.TCYZT.Items.AddRange(new object[] { "治愈", "好转", "未愈", "死亡", "其他" });
            this.TISWCJC.Items.AddRange(new object[] { "否", "是" });
            this.TISSBT.Items.AddRange(new object[] { "否", "是" });
            this.TCYRQ.Text = DateTime.Now.ToString("yyyy-MM-dd");
            var panel = new Panel { Dock = DockStyle.Top, Height = 110 };
            string[] labels = { "发票张数", "出院日期", "出院状态", "SYZH", "是否外出检查", "MZJZBH", "是否双胞胎" };
            Control[] edits = { this.TFPZS, this.TCYRQ, this.TCYZT, this.TSYZH, this.TISWCJC, this.TMZJZBH, this.TISSBT };
            for (int i = 0; i < edits.Length; i++)
            {
                panel.Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(10 + i % 4 * 200, 13 + i / 4 * 32), AutoSize = true });
                edits[i].Location = new System.Drawing.Point(95 + i % 4 * 200, 10 + i / 4 * 32);
                edits[i].Width = 100;
                panel.Controls.Add(edits[i]);
            }
            var b结算 = new Button { Text = "确定", Location = new System.Drawing.Point(610, 75) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(700, 75) };
            b结算.Click += new EventHandler(this.B结算_Click);
            b返回.Click += (s, e) => Close();
            panel.Controls.AddRange(new Control[] { b结算, b返回 });
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(800, 420);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(panel);
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
