using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using Configuration.Models;
using TorbeTro;

namespace IxleRen.FrmYf
{
    partial class FrmCgSel
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton2.Text = "toolStripButton2";
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.checkBox1.SetBounds(74, 4, 80, 23);
            this.checkBox1.Text = "checkBox1";
            this.myPanel1.Controls.Add(this.checkBox1);
            this.myComboBox1.SetBounds(160, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.myComboBox2.SetBounds(276, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox2);
            this.label2.SetBounds(392, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
        }
    }
}
