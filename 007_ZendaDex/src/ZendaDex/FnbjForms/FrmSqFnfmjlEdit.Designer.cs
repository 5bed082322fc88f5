namespace ZendaDex.FnbjForms
{
    using System.ComponentModel;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using valvalio.MyClass;
    using valvalio.MyContral;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using ZendaDex.Logic;
    using TorbeTro;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class FrmSqFnfmjlEdit
    {
        private void InitializeComponent()
        {
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia(); this.btnAgain = new TorbeTro.MyControl.MyButtonPelmenia(); this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel(); this.lbNd = new Label(); this.lbGbmc = new Label(); this.txtSid = new TorbeTro.MyControl.MyTextBox();
            this.lbCqxz = new Label(); this.td1 = new TorbeTro.MyControl.MyDateTimePicker(); this.cb_Cqxz = new TorbeTro.MyControl.MyComboBox(); this.lbZgbz = new Label();
            this.lbInputData = new Label(); this.td7 = new TorbeTro.MyControl.MyDateTimePicker(); this.txtSdrsm = new TorbeTro.MyControl.MyTextBox(); this.lbGhyl = new Label();
            this.lbSdf = new Label(); this.txtTdjffw = new TorbeTro.MyControl.MyTextBox(); this.lbYfbh = new Label(); this.lbTdjffjzmj = new Label();
            this.cb_YfChqk = new TorbeTro.MyControl.MyComboBox(); this.cb_Qxdj = new TorbeTro.MyControl.MyComboBox(); this.lbYfwz = new Label(); this.txtSjmj = new TorbeTro.MyControl.MyTextBox();
            this.lbYfyhtspz = new Label(); this.txtYfbh = new TorbeTro.MyControl.MyTextBox(); this.lbZdmj = new Label(); this.txtYfwz = new TorbeTro.MyControl.MyTextBox();
            this.txtBzddwb = new TorbeTro.MyControl.MyTextBox(); this.lbGyzzzdgsj = new Label(); this.txtZdmj = new TorbeTro.MyControl.MyTextBox(); this.lbJnxssj = new Label();
            this.txtZrzh = new TorbeTro.MyControl.MyTextBox(); this.lbPrint = new Label(); this.td9 = new TorbeTro.MyControl.MyDateTimePicker(); this.lbQxdj = new Label();
            this.td11 = new TorbeTro.MyControl.MyDateTimePicker(); this.lbGylx = new Label(); this.cb_Gyzzzdgsj = new TorbeTro.MyControl.MyComboBox(); this.lbBzddwb = new Label();
            this.lbCqdw = new Label(); this.cb_Bzddwb = new TorbeTro.MyControl.MyComboBox(); this.cb_YfControl = new TorbeTro.MyControl.MyComboBox(); this.lbCqdwb = new Label();
            this.cb_Syqf = new TorbeTro.MyControl.MyComboBox(); this.lbFblx = new Label(); this.cb_Lcqzgpf = new TorbeTro.MyControl.MyComboBox(); this.lbZrzh = new Label();
            this.cb_Zdlb = new TorbeTro.MyControl.MyComboBox(); this.lbZrgzh = new Label(); this.txtTdjffjzmj = new TorbeTro.MyControl.MyTextBox(); this.lbSyqf = new Label();
            this.txtYfyhtspzh = new TorbeTro.MyControl.MyTextBox(); this.lbYt = new Label(); this.lbLcqzgpf = new Label(); this.cb_Cqdwlx = new TorbeTro.MyControl.MyComboBox();
            this.lbYfyhtspzh = new Label(); this.txtZhs = new TorbeTro.MyControl.MyTextBox();
            this.SuspendLayout();
            this.btnOk.Text = "保存"; this.btnAgain.Text = "保存并新增";
            this.cb_Cqdwlx.Location = new Point(115, 310);
            this.txtZhs.Location = new Point(355, 310);
            this.btnOk.Location = new Point(10, 6); this.btnOk.Size = new Size(85, 28);
            this.btnAgain.Location = new Point(100, 6); this.btnAgain.Size = new Size(85, 28);
            this.myPanel2.AutoScroll = true;
            // Each column of the record with its caption; the other inputs declared for this screen are not placed.
            ZendaDex.FrmSQ.SqBind.Place(this.myPanel2,
                new Label[] { this.lbNd, this.lbGbmc, this.lbCqxz, this.lbZgbz, this.lbInputData, this.lbGhyl, this.lbSdf, this.lbYfbh, this.lbTdjffjzmj, this.lbYfwz, this.lbYfyhtspz, this.lbZdmj, this.lbGyzzzdgsj, this.lbJnxssj, this.lbPrint, this.lbQxdj, this.lbGylx, this.lbBzddwb, this.lbCqdw, this.lbCqdwb, this.lbFblx, this.lbZrzh, this.lbZrgzh, this.lbSyqf },
                new Control[] { this.td1, this.txtSid, this.cb_Cqxz, this.td7, this.td9, this.txtSdrsm, this.txtTdjffw, this.cb_YfChqk, this.cb_Qxdj, this.txtSjmj, this.txtYfbh, this.txtYfwz, this.txtBzddwb, this.txtZdmj, this.txtZrzh, this.cb_Gyzzzdgsj, this.cb_Bzddwb, this.cb_YfControl, this.cb_Syqf, this.cb_Lcqzgpf, this.cb_Zdlb, this.txtTdjffjzmj, this.txtYfyhtspzh, this.td11 },
                new[] { "分娩日期", "接产单位", "分娩方式", "住院日期", "出院日期", "出血量", "会阴裂伤", "会阴情况", "胎盘", "产科并发症", "危急原因", "新生儿性别", "孕周", "体重", "身长", "死胎", "胎动", "畸形", "其他", "完成人", "产后休养地点", "接生员", "登记人", "登记日期" },
                new[] { "fmrq", "jcdw", "fmfs", "zyrq", "cyrq", "cxl", "hyql", "yhqk", "tp", "ckbfz", "jwyy", "xsrxb", "rz", "tz", "sc", "st", "td", "jx", "qt", "wcr", "chxydd", "jsy", "djr", "djrq" });
            this.myPanel1.Controls.AddRange(new Control[] { this.btnOk, this.btnAgain });
            this.myPanel1.Dock = DockStyle.Bottom; this.myPanel1.Height = 40;
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel3.Dock = DockStyle.Top; this.myPanel3.Height = 0;
            this.Load += new System.EventHandler(this.LoadRecord);
            this.btnOk.Click += new System.EventHandler(this.SaveButton_Click);
            this.btnAgain.Click += new System.EventHandler(this.SaveButton_Click);
            this.Controls.AddRange(new Control[] { this.myPanel2, this.myPanel1, this.myPanel3 });
            this.ClientSize = new Size(820, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "分娩记录";
            this.ResumeLayout(false);
        }
    }
}
