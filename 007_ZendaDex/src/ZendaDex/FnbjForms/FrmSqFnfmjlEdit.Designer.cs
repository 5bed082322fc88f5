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
            this.lbNd.Location = new Point(10, 14);
            this.lbGbmc.Location = new Point(250, 14); this.lbGbmc.Text = "jcdw";
            this.txtSid.Location = new Point(355, 10); this.txtSid.Tag = "jcdw";
            this.lbCqxz.Location = new Point(490, 14); this.lbCqxz.Text = "分娩日期";
            this.td1.Location = new Point(595, 10); this.td1.Tag = "fmrq";
            this.cb_Cqxz.Location = new Point(10, 40); this.cb_Cqxz.Tag = "fmfs";
            this.lbZgbz.Location = new Point(250, 44);
            this.lbInputData.Location = new Point(490, 44); this.lbInputData.Text = "zyrq";
            this.td7.Location = new Point(595, 40); this.td7.Tag = "zyrq";
            this.txtSdrsm.Location = new Point(10, 70); this.txtSdrsm.Tag = "cxl";
            this.lbGhyl.Location = new Point(250, 74);
            this.lbSdf.Location = new Point(490, 74); this.lbSdf.Text = "hyql";
            this.txtTdjffw.Location = new Point(595, 70); this.txtTdjffw.Tag = "hyql";
            this.lbYfbh.Location = new Point(10, 104);
            this.lbTdjffjzmj.Location = new Point(250, 104); this.lbTdjffjzmj.Text = "yhqk";
            this.cb_YfChqk.Location = new Point(355, 100); this.cb_YfChqk.Tag = "yhqk";
            this.cb_Qxdj.Location = new Point(490, 100); this.cb_Qxdj.Tag = "tp";
            this.lbYfwz.Location = new Point(10, 134); this.lbYfwz.Text = "ckbfz";
            this.txtSjmj.Location = new Point(115, 130); this.txtSjmj.Tag = "ckbfz";
            this.lbYfyhtspz.Location = new Point(250, 134); this.lbYfyhtspz.Text = "jwyy";
            this.txtYfbh.Location = new Point(355, 130); this.txtYfbh.Tag = "jwyy";
            this.lbZdmj.Location = new Point(490, 134); this.lbZdmj.Text = "xsrxb";
            this.txtYfwz.Location = new Point(595, 130); this.txtYfwz.Tag = "xsrxb";
            this.txtBzddwb.Location = new Point(10, 160); this.txtBzddwb.Tag = "rz";
            this.lbGyzzzdgsj.Location = new Point(250, 164); this.lbGyzzzdgsj.Text = "体重";
            this.txtZdmj.Location = new Point(355, 160); this.txtZdmj.Tag = "tz";
            this.lbJnxssj.Location = new Point(490, 164); this.lbJnxssj.Text = "sc";
            this.txtZrzh.Location = new Point(595, 160); this.txtZrzh.Tag = "sc";
            this.lbPrint.Location = new Point(10, 194); this.lbPrint.Text = "cyrq";
            this.td9.Location = new Point(115, 190); this.td9.Tag = "cyrq";
            this.lbQxdj.Location = new Point(250, 194); this.lbQxdj.Text = "登记日期";
            this.td11.Location = new Point(355, 190); this.td11.Tag = "djrq";
            this.lbGylx.Location = new Point(490, 194); this.lbGylx.Text = "st";
            this.cb_Gyzzzdgsj.Location = new Point(595, 190); this.cb_Gyzzzdgsj.Tag = "st";
            this.lbBzddwb.Location = new Point(10, 224);
            this.lbCqdw.Location = new Point(250, 224); this.lbCqdw.Text = "td";
            this.cb_Bzddwb.Location = new Point(355, 220); this.cb_Bzddwb.Tag = "td";
            this.cb_YfControl.Location = new Point(490, 220); this.cb_YfControl.Tag = "jx";
            this.lbCqdwb.Location = new Point(10, 254); this.lbCqdwb.Text = "其他";
            this.cb_Syqf.Location = new Point(115, 250); this.cb_Syqf.Tag = "qt";
            this.lbFblx.Location = new Point(250, 254); this.lbFblx.Text = "wcr";
            this.cb_Lcqzgpf.Location = new Point(355, 250); this.cb_Lcqzgpf.Tag = "wcr";
            this.lbZrzh.Location = new Point(490, 254); this.lbZrzh.Text = "chxydd";
            this.cb_Zdlb.Location = new Point(595, 250); this.cb_Zdlb.Tag = "chxydd";
            this.lbZrgzh.Location = new Point(10, 284); this.lbZrgzh.Text = "jsy";
            this.txtTdjffjzmj.Location = new Point(115, 280); this.txtTdjffjzmj.Tag = "jsy";
            this.lbSyqf.Location = new Point(250, 284); this.lbSyqf.Text = "登记人";
            this.txtYfyhtspzh.Location = new Point(355, 280); this.txtYfyhtspzh.Tag = "djr";
            this.lbYt.Location = new Point(490, 284);
            this.lbLcqzgpf.Location = new Point(10, 314);
            this.cb_Cqdwlx.Location = new Point(115, 310);
            this.lbYfyhtspzh.Location = new Point(250, 314);
            this.txtZhs.Location = new Point(355, 310);
            this.btnOk.Location = new Point(10, 6); this.btnOk.Size = new Size(85, 28);
            this.btnAgain.Location = new Point(100, 6); this.btnAgain.Size = new Size(85, 28);
            this.myPanel2.AutoScroll = true;
            this.myPanel2.Controls.AddRange(new Control[] { this.lbNd, this.lbGbmc, this.txtSid, this.lbCqxz, this.td1, this.cb_Cqxz, this.lbZgbz, this.lbInputData, this.td7, this.txtSdrsm, this.lbGhyl, this.lbSdf, this.txtTdjffw, this.lbYfbh, this.lbTdjffjzmj, this.cb_YfChqk, this.cb_Qxdj, this.lbYfwz, this.txtSjmj, this.lbYfyhtspz, this.txtYfbh, this.lbZdmj, this.txtYfwz, this.txtBzddwb, this.lbGyzzzdgsj, this.txtZdmj, this.lbJnxssj, this.txtZrzh, this.lbPrint, this.td9, this.lbQxdj, this.td11, this.lbGylx, this.cb_Gyzzzdgsj, this.lbBzddwb, this.lbCqdw, this.cb_Bzddwb, this.cb_YfControl, this.lbCqdwb, this.cb_Syqf, this.lbFblx, this.cb_Lcqzgpf, this.lbZrzh, this.cb_Zdlb, this.lbZrgzh, this.txtTdjffjzmj, this.lbSyqf, this.txtYfyhtspzh, this.lbYt, this.lbLcqzgpf, this.lbYfyhtspzh });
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
