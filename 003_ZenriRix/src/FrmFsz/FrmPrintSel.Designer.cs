using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using MyCommon = valvalio.MyClass.MyCommon;
using MyPanel = TorbeTro.MyControl.MyPanel;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class FrmPrintSel
    {
        private void InitializeComponent()
        {
            this.panelBottom = new MyPanel();
            this.btnOk = new MyButtonPelmenia();
            this.gridList = new RowMergeView();
            this.btnAction1 = new MyButtonPelmenia();
            this.btnAction2 = new MyButtonPelmenia();
            this.btnAction3 = new MyButtonPelmenia();
            this.btnAction4 = new MyButtonPelmenia();
            this.panelOptions = new MyPanel();
            this.panelMain = new MyPanel();
            this.rbOption1 = new RadioButton();
            this.rbOption2 = new RadioButton();
            this.rbOption3 = new RadioButton();
            this.gridList.Dock = DockStyle.Fill;
            this.rbOption1.Text = "全部";
            this.rbOption1.Checked = true;
            this.rbOption1.Location = new Point(8, 8);
            this.rbOption1.AutoSize = true;
            this.rbOption2.Text = "选中行";
            this.rbOption2.Location = new Point(80, 8);
            this.rbOption2.AutoSize = true;
            this.btnOk.Text = "确定";
            this.btnOk.Location = new Point(180, 4);
            this.btnAction1.Text = "取消";
            this.btnAction1.Location = new Point(260, 4);
            var top = new MyPanel { Dock = DockStyle.Bottom, Height = 36 };
            top.Controls.AddRange(new Control[] { this.rbOption1, this.rbOption2, this.btnOk, this.btnAction1 });
            this.Controls.Add(this.gridList);
            this.Controls.Add(top);
            this.btnOk.Click += this.btnOk_Click;
            this.btnAction1.Click += (s, e) => this.Close();
            this.gridList.ReadOnly = true;
            this.ClientSize = new Size(700, 450);
            this.Text = "打印选择";
        }
    }
}
