using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmYpzxzz
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "查找";
            this.myTextBox1.SetBounds(70, 5, 160, 23);
            var buttons = new[] { this.myButtonPelmenia1, this.myButtonPelmenia4, this.myButtonPelmenia5, this.myButtonPelmenia6, this.myButtonPelmenia3, this.myButtonPelmenia2 };
            string[] texts = { "查询", "新增", "保存", "删除", "帮助", "退出" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SetBounds(240 + i * 86, 4, 80, 26);
                buttons[i].Text = texts[i];
            }
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.myTextBox1 });
            this.myPanel1.Controls.AddRange(buttons);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Fields(this.myPanel2, 4, 8, 2, new[] { this.label2, this.label3, this.label4, this.label5, this.label6, new Label(), new Label(), new Label() },
                "类别,药品名称,主要成分,功能主治,用法用量,不良反应,禁忌,注意事项",
                new Control[] { this.textBox1, this.myTextBox2, this.myTextBox3, this.myTextBox4, this.myTextBox5, this.myTextBox6, this.myTextBox7, new TorbeTro.MyControl.MyTextBox() },
                "lb,ypmc,zycf,gnzz,yfyl,blfy,jj,zysx");
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 124;
            IxleRen.YkClass.YkStock.Grid(this.mdatagridview, this._bindingSource);
            this.treeView1.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.mdatagridview);
            this.Text = "药品资讯资料";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.mdatagridview.CellDoubleClick += mdatagridview_CellDoubleClick;
            this.myButtonPelmenia1.Click += txtAuotSearch_Click;
            this.myButtonPelmenia2.Click += mbtnExit_Click;
            this.myButtonPelmenia3.Click += FrmYpzxzz_HelpButtonClicked;
            this.myButtonPelmenia4.Click += NewEntry;
            this.myButtonPelmenia5.Click += SaveEntry;
            this.myButtonPelmenia6.Click += (s, e) => IxleRen.YkClass.YkStock.Delete(this._bindingSource);
            this.treeView1.AfterSelect += (s, e) => txtAuotSearch_Click(s, e);
            this.Load += txtAuotSearch_Click;
        }
    }
}
