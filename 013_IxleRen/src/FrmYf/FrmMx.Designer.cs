using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;

namespace IxleRen.FrmYf
{
    partial class FrmMx
    {
        private void InitializeComponent()
        {
            this.tabControl1 = new MyTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.dgvDetail1 = new MyDataGridView();
            this.dgvDetail2 = new MyDataGridView();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabPage1.Text = "tabPage1";
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabPage2.Text = "tabPage2";
            this.dgvDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Controls.Add(this.dgvDetail1);
            this.dgvDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage2.Controls.Add(this.dgvDetail2);
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.label2.SetBounds(74, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
            this.label3.SetBounds(140, 4, 60, 23);
            this.label3.Text = "label3";
            this.panel1.Controls.Add(this.label3);
            this.label4.SetBounds(206, 4, 60, 23);
            this.label4.Text = "label4";
            this.panel1.Controls.Add(this.label4);
            this.label5.SetBounds(272, 4, 60, 23);
            this.label5.Text = "label5";
            this.panel1.Controls.Add(this.label5);
            this.label6.SetBounds(338, 4, 60, 23);
            this.label6.Text = "label6";
            this.panel1.Controls.Add(this.label6);
            this.label7.SetBounds(404, 4, 60, 23);
            this.label7.Text = "label7";
            this.panel1.Controls.Add(this.label7);
            this.label8.SetBounds(470, 4, 60, 23);
            this.label8.Text = "label8";
            this.panel1.Controls.Add(this.label8);
            this.label9.SetBounds(536, 4, 60, 23);
            this.label9.Text = "label9";
            this.panel1.Controls.Add(this.label9);
            this.label10.SetBounds(602, 4, 60, 23);
            this.label10.Text = "label10";
            this.panel1.Controls.Add(this.label10);
            this.label11.SetBounds(668, 4, 60, 23);
            this.label11.Text = "label11";
            this.panel1.Controls.Add(this.label11);
            this.label12.SetBounds(734, 4, 60, 23);
            this.label12.Text = "label12";
            this.panel1.Controls.Add(this.label12);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
        }
    }
}
