using System.Windows.Forms;
using System.Data;
using valvalio.MyClass;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class FrmYjk
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1.Text = "姓名";
            this.label1.Location = new Point(6, 9);
            this.label1.AutoSize = true;
            this.myPanel1.Controls.Add(this.label1);
            this.label3.Location = new Point(50, 9);
            this.label3.AutoSize = true;
            this.label3.Width = 160;
            this.myPanel1.Controls.Add(this.label3);
            this.myButtonPelmenia1.Text = "交款";
            this.myButtonPelmenia1.Location = new Point(216, 6);
            this.myButtonPelmenia1.Width = 75;
            this.myPanel1.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia2.Text = "删除";
            this.myButtonPelmenia2.Location = new Point(297, 6);
            this.myButtonPelmenia2.Width = 75;
            this.myPanel1.Controls.Add(this.myButtonPelmenia2);
            this.myButtonPelmenia3.Text = "关闭";
            this.myButtonPelmenia3.Location = new Point(378, 6);
            this.myButtonPelmenia3.Width = 75;
            this.myPanel1.Controls.Add(this.myButtonPelmenia3);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.AllowUserToAddRows = false;
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += this.Add_Click;
            this.myButtonPelmenia2.Click += (s, e) => { if (this._Bs医疗卡.Current is DataRowView drv && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除该笔预交款吗？", "yesno")) { drv.Row.Delete(); this._myCommon.FunUpdate9999("zy_yjk", this._dt医疗卡); ZenriRix.Cls.ZyQuery.UpdateTotals(this._dr["id"]); } };
            this.myButtonPelmenia3.Click += this.buttonCancel_Click;
            this.Load += (s, e) => this.LoadData();
            this.ClientSize = new Size(600, 400);
            this.Text = "预交款";
        }
    }
}
