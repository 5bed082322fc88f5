using System.Windows.Forms;

namespace ZnybInterface.MainFrm
{
    /// <summary>农合、医保都设置时选择本次使用的接口：_iNy 0 农合，1 医保。</summary>
    public class FrmNhybSel : Form
    {
        public int _iNy = -1;

        public FrmNhybSel()
        {
            InitializeComponent();
        }

        private void Sel(int i)
        {
            _iNy = i;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            var b农合 = new Button { Text = "农合", Location = new System.Drawing.Point(30, 25), Size = new System.Drawing.Size(100, 40) };
            var b医保 = new Button { Text = "医保", Location = new System.Drawing.Point(150, 25), Size = new System.Drawing.Size(100, 40) };
            b农合.Click += (s, e) => Sel(0);
            b医保.Click += (s, e) => Sel(1);
            this.Controls.AddRange(new Control[] { b农合, b医保 });
            this.ClientSize = new System.Drawing.Size(280, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择接口";
        }
    }
}
