using System;
using System.Windows.Forms;
using SylaFen.Class;
using TorbeTro.SelteVia;

namespace SylaFen.Frm
{
    /// <summary>删除农合上传记录：按补偿序号删除住院（"Z"，追溯G）或门诊（"M"，追溯N）已上传的明细。</summary>
    public class Frm删除上传记录 : Form
    {
        readonly string _strLb;
        private TextBox T补偿序号;
        private ComboBox T农合分类;
        private CheckBox C全部删除;
        private Button B删除;

        public Frm删除上传记录(string strLb)
        {
            _strLb = strLb;
            InitializeComponent();
            Text = strLb == "Z" ? "删除住院上传记录" : "删除门诊上传记录";
        }

        private void B删除_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(T补偿序号.Text.Trim()) || !ZnGeneral.JbMess("真的要删除补偿序号 " + T补偿序号.Text.Trim() + " 的上传记录吗？", "yesno"))
                return;
            bool b = _strLb == "Z" ? SylaFenClass.DelZySc(C全部删除.Checked, T补偿序号.Text, T农合分类.Text)
                : SylaFenClass.DelMzSc(C全部删除.Checked, T补偿序号.Text, T农合分类.Text);
            if (b)
                ZnGeneral.JbMess("删除成功！");
        }

        private void InitializeComponent()
        {
            this.T补偿序号 = new TextBox();
            this.T农合分类 = new ComboBox();
            this.C全部删除 = new CheckBox();
            this.B删除 = new Button();
            var label1 = new Label { Text = "补偿序号", Location = new System.Drawing.Point(20, 23), AutoSize = true };
            var label2 = new Label { Text = "农合分类", Location = new System.Drawing.Point(20, 58), AutoSize = true };
            this.T补偿序号.Location = new System.Drawing.Point(90, 20);
            this.T补偿序号.Size = new System.Drawing.Size(200, 21);
            this.T农合分类.DropDownStyle = ComboBoxStyle.DropDownList;
            this.T农合分类.Items.AddRange(new object[] { "黔合", "百合" });
            this.T农合分类.SelectedIndex = 0;
            this.T农合分类.Location = new System.Drawing.Point(90, 55);
            this.C全部删除.Text = "全部删除";
            this.C全部删除.Checked = true;
            this.C全部删除.Location = new System.Drawing.Point(90, 88);
            this.B删除.Text = "删除";
            this.B删除.Location = new System.Drawing.Point(215, 120);
            this.B删除.Click += new EventHandler(this.B删除_Click);
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.Controls.AddRange(new Control[] { label1, this.T补偿序号, label2, this.T农合分类, this.C全部删除, this.B删除 });
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
