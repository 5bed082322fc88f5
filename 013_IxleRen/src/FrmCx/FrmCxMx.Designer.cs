using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace IxleRen.FrmCx
{
    partial class FrmCxMx
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.dataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.dataGridView2 = new BraraRen.MyContral.MyDataGridView();
            this.dataGridView3 = new BraraRen.MyContral.MyDataGridView();
            this.label1 = new Label();
            this.tabControl1 = new BraraRen.MyContral.MyTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabPage1.Text = "tabPage1";
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabPage2.Text = "tabPage2";
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabPage3.Text = "tabPage3";
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage3.Controls.Add(this.dataGridView3);
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "查询明细查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.myPanel1);
        }
    }
}
