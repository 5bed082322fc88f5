using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZnybInterface.MainFrm
{
    /// <summary>接口 WebService 地址设置（ObleNor.ini WebService），重新进入系统生效。</summary>
    public class FrmWebSet : Form
    {
        private TextBox TWebService;

        public FrmWebSet(string strLx)
        {
            InitializeComponent();
            TWebService.Text = ZnReadWriteIniFile.IniRead("ObleNor.ini", "WebService", "");
        }

        private void B保存_Click(object sender, System.EventArgs e)
        {
            ZnGeneral.IniWrite("ObleNor.ini", "WebService", TWebService.Text.Trim());
            Close();
        }

        private void InitializeComponent()
        {
            this.TWebService = new TextBox { Location = new System.Drawing.Point(90, 20), Width = 360 };
            var b保存 = new Button { Text = "保存", Location = new System.Drawing.Point(375, 55) };
            b保存.Click += new System.EventHandler(this.B保存_Click);
            this.Controls.AddRange(new Control[] { new Label { Text = "WebService", Location = new System.Drawing.Point(15, 23), AutoSize = true }, this.TWebService, b保存 });
            this.ClientSize = new System.Drawing.Size(470, 95);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "WebService设置";
        }
    }
}
