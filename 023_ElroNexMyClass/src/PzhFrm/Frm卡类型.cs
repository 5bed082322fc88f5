using System;
using System.Data;
using System.Windows.Forms;
using ElroNex.MyClass;

namespace ElroNex.PzhFrm
{
    /// <summary>选择卡类型（AKC022）或险种（AAE140）：选项来自医保代码表，确定后 _strKtype 为所选代码。</summary>
    public class Frm卡类型 : Form
    {
        public string _strKtype = "";
        private ComboBox T类型;

        public Frm卡类型(string strLx)
        {
            InitializeComponent();
            Text = "选择" + strLx;
            foreach (DataRow dr in PzhHisClass._dtYbdmb.Select(string.Format("aaa100='{0}'", strLx == "险种" ? "AAE140" : "AKC022"), "aaa102"))
                T类型.Items.Add(dr["aaa102"].ToString().Trim() + "." + dr["aaa103"].ToString().Trim());
            if (T类型.Items.Count > 0) T类型.SelectedIndex = 0;
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            _strKtype = T类型.Text.Split('.')[0];
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.T类型 = new ComboBox { Location = new System.Drawing.Point(20, 20), Width = 260 };
            var b确定 = new Button { Text = "确定", Location = new System.Drawing.Point(120, 60) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(205, 60), DialogResult = DialogResult.Cancel };
            b确定.Click += new EventHandler(this.B确定_Click);
            this.Controls.AddRange(new Control[] { this.T类型, b确定, b返回 });
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
