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
            this.treeLaw.Dock = DockStyle.Fill;
            this.treeLaw.HideSelection = false;
            this.rtbContent.Dock = DockStyle.Fill;
            this.rtbContent.ReadOnly = true;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.treeLaw);
            this.splitContainer1.Panel2.Controls.Add(this.rtbContent);
            this.Text = "药品管理法法律树";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Load += (s, e) => IxleRen.YkClass.ZnYkClass.FillTree(this.treeLaw, this._lawTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, "", "bh") ?? new DataTable());
            this.treeLaw.AfterSelect += (s, e) => this.rtbContent.Text = ((DataRow)e.Node.Tag)["mc"] + "\n\n" + ((DataRow)e.Node.Tag)["nr"];
        }
    }
}
