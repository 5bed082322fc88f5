using System;
using System.Data;
using System.Windows.Forms;
using MelnoVex.MyClass;
using TorbeTro.MyControl;

namespace MelnoVex.YhFrm
{
    /// <summary>住院结算录入：选择住院支付类别（AKA130），确定后 _strAka130 为其代码。</summary>
    public class FrmYh结算录入 : Form
    {
        public string _strAka130 = "";
        private MyComboBox T支付类别;

        public FrmYh结算录入(DataRow drGrid)
        {
            InitializeComponent();
            Text = "住院结算  姓名：" + drGrid["xx_xm"];
            HisClass.SetComboBoxZflb(T支付类别, "Z", drGrid["aka130"].ToString());
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            _strAka130 = T支付类别.Text.Split('.')[0];
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.T支付类别 = new MyComboBox { Location = new System.Drawing.Point(90, 20), Width = 200 };
            var b确定 = new Button { Text = "确定", Location = new System.Drawing.Point(130, 60) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(215, 60), DialogResult = DialogResult.Cancel };
            b确定.Click += new EventHandler(this.B确定_Click);
            this.Controls.AddRange(new Control[] { new Label { Text = "支付类别", Location = new System.Drawing.Point(20, 23), AutoSize = true }, this.T支付类别, b确定, b返回 });
            this.ClientSize = new System.Drawing.Size(310, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }

    /// <summary>住院结算信息：交易41/43的返回。</summary>
    public class FrmYh住院结算信息 : SylaFen.Frm.FrmXxView
    {
        public FrmYh住院结算信息(DataRow dr) : base("住院结算信息", dr)
        {
        }
    }
}
