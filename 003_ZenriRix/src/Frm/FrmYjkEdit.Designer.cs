using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class FrmYjkEdit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tNumEditBox1 = new BraraRen.MyContral.TNumEditBox();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1.Location = new Point(6, 6);
            this.tNumEditBox1.Location = new Point(116, 6);
            this.myComboBox1.Location = new Point(226, 6);
            this.label1.Text = "label1";
            this.label1.Location = new Point(336, 10);
            this.label2.Text = "label2";
            this.label2.Location = new Point(436, 10);
            this.label3.Text = "label3";
            this.label3.Location = new Point(536, 10);
            this.label4.Text = "label4";
            this.label4.Location = new Point(636, 10);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myPanel2.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.Location = new Point(6, 6);
            this.myButtonPelmenia2.Location = new Point(86, 6);
            this.checkBox1.Location = new Point(166, 6);
            this.label5.Text = "label5";
            this.label5.Location = new Point(266, 10);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myPanel1.Controls.Add(this.textBox1);
            this.myPanel1.Controls.Add(this.tNumEditBox1);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myPanel2.Controls.Add(this.myButtonPelmenia2);
            this.myPanel2.Controls.Add(this.checkBox1);
            this.myPanel2.Controls.Add(this.label5);
            this.ClientSize = new Size(900, 200);
            this.Text = "YjkEdit";
        }
    }
}
