using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace SelraNia.FrmMz
{
    /// <summary>发票费用设置（JX_FPI：发票项目编码、名称 与 HIS 费用名称）："A" 新增一行，"E" 修改所选行。</summary>
    public class Frm发票费用设置Edit : Form
    {
        readonly string _strLx;
        readonly DataRow _dr;
        readonly DataTable _dt;
        private TextBox TBM, TMC, THISMC;

        public Frm发票费用设置Edit(string strLx, DataRow dr, DataTable dt)
        {
            _strLx = strLx;
            _dr = dr;
            _dt = dt;
            InitializeComponent();
            Text = strLx == "A" ? "新增发票费用" : "修改发票费用";
            if (dr == null) return;
            TBM.Text = dr["BM"].ToString();
            TMC.Text = dr["MC"].ToString();
            THISMC.Text = dr["HISMC"].ToString();
        }

        private void B保存_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TBM.Text.Trim()) || string.IsNullOrEmpty(THISMC.Text.Trim()))
            {
                ZnGeneral.JbMess("请录入编码和HIS名称！");
                return;
            }
            DataRow dr = _strLx == "A" ? _dt.NewRow() : _dr;
            dr["BM"] = TBM.Text.Trim();
            dr["MC"] = TMC.Text.Trim();
            dr["HISMC"] = THISMC.Text.Trim();
            if (_strLx == "A")
            {
                _dt.Rows.Add(dr);
                RunSqlCommon.RunDataAdd(dr);
            }
            else
            {
                RunSqlCommon.RunDataEdit(dr);
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.TBM = new TextBox();
            this.TMC = new TextBox();
            this.THISMC = new TextBox();
            string[] labels = { "编码", "名称", "HIS名称" };
            TextBox[] edits = { this.TBM, this.TMC, this.THISMC };
            for (int i = 0; i < 3; i++)
            {
                this.Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(20, 23 + i * 32), AutoSize = true });
                edits[i].Location = new System.Drawing.Point(90, 20 + i * 32);
                edits[i].Width = 200;
                this.Controls.Add(edits[i]);
            }
            var b保存 = new Button { Text = "保存", Location = new System.Drawing.Point(130, 120) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(215, 120), DialogResult = DialogResult.Cancel };
            b保存.Click += new EventHandler(this.B保存_Click);
            this.Controls.AddRange(new Control[] { b保存, b返回 });
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
