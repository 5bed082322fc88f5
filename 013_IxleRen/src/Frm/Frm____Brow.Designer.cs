using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace IxleRen.Frm
{
    partial class Frm药房设置Brow
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.flexGrid = new MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += ExitButton_Click;
        }
    }
}
