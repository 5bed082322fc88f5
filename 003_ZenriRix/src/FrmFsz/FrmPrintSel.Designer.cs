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
            this.btnOk.Text = "确定";
            this.panelBottom.Dock = DockStyle.Fill;
            this.btnOk.Location = new Point(6, 6);
            this.btnAction1.Location = new Point(86, 6);
            this.btnAction2.Location = new Point(166, 6);
            this.btnAction3.Location = new Point(246, 6);
            this.btnAction4.Location = new Point(326, 6);
            this.gridList.Location = new Point(3, 36);
            this.gridList.Size = new Size(874, 260);
            this.gridList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelOptions.Dock = DockStyle.Top;
            this.panelOptions.Height = 34;
            this.rbOption1.Location = new Point(6, 6);
            this.rbOption2.Location = new Point(106, 6);
            this.rbOption3.Location = new Point(206, 6);
            this.panelMain.Dock = DockStyle.Top;
            this.panelMain.Height = 36;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelOptions);
            this.panelBottom.Controls.Add(this.gridList);
            this.panelBottom.Controls.Add(this.btnOk);
            this.panelBottom.Controls.Add(this.btnAction1);
            this.panelBottom.Controls.Add(this.btnAction2);
            this.panelBottom.Controls.Add(this.btnAction3);
            this.panelBottom.Controls.Add(this.btnAction4);
            this.panelMain.Controls.Add(this.rbOption1);
            this.panelMain.Controls.Add(this.rbOption2);
            this.panelMain.Controls.Add(this.rbOption3);
            this.btnOk.Click += this.btnOk_Click;
            this.ClientSize = new Size(900, 200);
            this.Text = "PrintSel";
        }
    }
}
