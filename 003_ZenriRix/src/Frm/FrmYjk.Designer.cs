using System.Windows.Forms;
using System.Data;
using valvalio.MyClass;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class FrmYjk
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.tNumEditBox1 = new BraraRen.MyContral.TNumEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Height = 34;
            this.myPanel3.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.Location = new Point(6, 6);
            this.myButtonPelmenia2.Location = new Point(86, 6);
            this.myButtonPelmenia3.Location = new Point(166, 6);
            this.label1.Text = "myComboBox1";
            this.label1.Location = new Point(246, 10);
            this.myComboBox1.Location = new Point(346, 6);
            this.tNumEditBox1.Location = new Point(456, 6);
            this.label2.Text = "myButtonPelmenia4";
            this.label2.Location = new Point(566, 10);
            this.myButtonPelmenia4.Location = new Point(666, 6);
            this.myButtonPelmenia5.Location = new Point(746, 6);
            this.myDataGridView1.Location = new Point(3, 36);
            this.myDataGridView1.Size = new Size(874, 260);
            this.myDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.Text = "label3";
            this.label3.Location = new Point(6, 10);
            this.label4.Text = "label4";
            this.label4.Location = new Point(106, 10);
            this.myPanel4.Dock = DockStyle.Top;
            this.myPanel4.Height = 36;
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myPanel3.Controls.Add(this.myDataGridView1);
            this.myPanel3.Controls.Add(this.myButtonPelmenia1);
            this.myPanel3.Controls.Add(this.myButtonPelmenia2);
            this.myPanel3.Controls.Add(this.myButtonPelmenia3);
            this.myPanel3.Controls.Add(this.label1);
            this.myPanel3.Controls.Add(this.myComboBox1);
            this.myPanel3.Controls.Add(this.tNumEditBox1);
            this.myPanel3.Controls.Add(this.label2);
            this.myPanel3.Controls.Add(this.myButtonPelmenia4);
            this.myPanel3.Controls.Add(this.myButtonPelmenia5);
            this.myPanel4.Controls.Add(this.label3);
            this.myPanel4.Controls.Add(this.label4);
            this.ClientSize = new Size(900, 200);
            this.Text = "Yjk";
        }
    }
}
