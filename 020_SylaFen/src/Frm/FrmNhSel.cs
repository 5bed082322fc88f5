using System;
using System.Data;
using System.Windows.Forms;

namespace SylaFen.Frm
{
    /// <summary>
    /// 农合类别选择：选黔合/百合（_strRun）；iLb 2（住院登记）还录入登记参数 arg0 是否转诊、arg3、arg4 住院类型、arg6、arg8。
    /// </summary>
    public class FrmNhSel : Form
    {
        public string _strRun, _strZj, _strBxh, _strZylx, _strarg6, _strarg8;
        private Label T提示;
        private ComboBox T农合分类, T是否转诊, Targ6;
        private TextBox Targ3, T住院类型, Targ8;

        public FrmNhSel(string strCaption, int iLb, object objArg)
        {
            InitializeComponent();
            T提示.Text = strCaption;
            DataRow dr = objArg as DataRow;
            string s = dr == null ? Convert.ToString(objArg) : dr["GZNHFL"].ToString();
            T农合分类.SelectedIndex = s == "百合" ? 1 : 0;
            Height = iLb == 2 ? 330 : 170;
            if (dr == null) return;
            T是否转诊.Text = dr["arg0"].ToString() == "是" ? "是" : "否";
            Targ3.Text = dr["arg3"].ToString();
            T住院类型.Text = dr["arg4"].ToString();
            Targ6.Text = dr["arg6"].ToString() == "是" ? "是" : "否";
            Targ8.Text = dr["arg8"].ToString();
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            _strRun = T农合分类.Text;
            _strZj = T是否转诊.Text;
            _strBxh = Targ3.Text.Trim();
            _strZylx = T住院类型.Text.Trim();
            _strarg6 = Targ6.Text;
            _strarg8 = Targ8.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.T提示 = new Label { Location = new System.Drawing.Point(20, 12), AutoSize = true };
            this.T农合分类 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.T是否转诊 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.Targ6 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.Targ3 = new TextBox();
            this.T住院类型 = new TextBox();
            this.Targ8 = new TextBox();
            this.T农合分类.Items.AddRange(new object[] { "黔合", "百合" });
            this.T是否转诊.Items.AddRange(new object[] { "否", "是" });
            this.Targ6.Items.AddRange(new object[] { "否", "是" });
            this.T是否转诊.SelectedIndex = this.Targ6.SelectedIndex = 0;
            this.Controls.Add(this.T提示);
            string[] labels = { "农合分类", "是否转诊", "arg3", "住院类型", "arg6", "arg8" };
            Control[] edits = { this.T农合分类, this.T是否转诊, this.Targ3, this.T住院类型, this.Targ6, this.Targ8 };
            for (int i = 0; i < edits.Length; i++)
            {
                this.Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(20, 48 + i * 32), AutoSize = true });
                edits[i].Location = new System.Drawing.Point(100, 45 + i * 32);
                edits[i].Width = 180;
                this.Controls.Add(edits[i]);
            }
            var b确定 = new Button { Text = "确定", Location = new System.Drawing.Point(120, 8) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(205, 8), DialogResult = DialogResult.Cancel };
            b确定.Click += new EventHandler(this.B确定_Click);
            var p = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            p.Controls.AddRange(new Control[] { b确定, b返回 });
            this.Controls.Add(p);
            this.CancelButton = b返回;
            this.ClientSize = new System.Drawing.Size(310, 290);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "农合类别选择";
        }
    }
}
