using System;
using System.Windows.Forms;
using System.Data;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace ZnCfgl.Forms
{
	partial class FrmGsStart
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label1 = new System.Windows.Forms.Label();
			this.dyEdit = new TorbeTro.MyControl.MyTextBox();
			this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tbTemple = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.myC1FlexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
			this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.tabControl1.TabPages.Add(this.tbTemple);
			this.tabControl1.TabPages.Add(this.tabPage2);
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControl1.Height = 160;
			this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myC1FlexGrid1, this.tabControl1, this.myPanel2, this.myPanel1 });
			this.myButtonPelmenia1.SetBounds(8, 8, 75, 25);
			this.myButtonPelmenia2.SetBounds(89, 8, 75, 25);
			this.label1.SetBounds(170, 8, 70, 21);
			this.dyEdit.SetBounds(246, 8, 110, 21);
			this.myButtonPelmenia3.SetBounds(362, 8, 75, 25);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2, this.label1, this.dyEdit, this.myButtonPelmenia3 });
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Height = 38;
			this.tbTemple.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel2, this.panel1 });
			this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myC1FlexGrid2 });
			this.label2.SetBounds(8, 8, 70, 21);
			this.myTextBox1.SetBounds(84, 8, 110, 21);
			this.myButtonPelmenia4.SetBounds(200, 8, 75, 25);
			this.myButtonPelmenia5.SetBounds(281, 8, 75, 25);
			this.myButtonPelmenia6.SetBounds(362, 8, 75, 25);
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2, this.myTextBox1, this.myButtonPelmenia4, this.myButtonPelmenia5, this.myButtonPelmenia6 });
			this.Activated += this.FrmGsStart_Activated;
			this.Text = "模板开方";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
