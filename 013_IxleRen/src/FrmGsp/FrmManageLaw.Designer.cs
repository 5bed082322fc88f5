using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace IxleRen.FrmGsp
{
    partial class FrmManageLaw
    {
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.treeLaw = new TreeView();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.rtbContent = new RichTextBox();
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeLaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.treeLaw);
            this.rtbContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.rtbContent);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.Text = "药品管理法法律树";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
        }
    }
}
