using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace IxleRen.FrmCx
{
    partial class FrmYfCxMx
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.buttonFrame1 = new TorbeTro.MyControl.ButtonFrame();
            this.flexGrid = new TorbeTro.MyControl.MyC1FlexGrid();
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(74, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.label3.SetBounds(140, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label4.SetBounds(8, 4, 60, 23);
            this.label4.Text = "label4";
            this.buttonFrame1.Controls.Add(this.label4);
            this.label5.SetBounds(74, 4, 60, 23);
            this.label5.Text = "label5";
            this.buttonFrame1.Controls.Add(this.label5);
            this.label6.SetBounds(140, 4, 60, 23);
            this.label6.Text = "label6";
            this.buttonFrame1.Controls.Add(this.label6);
            this.buttonFrame1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonFrame1.Height = 36;
            this.Text = "药品验收养护查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.buttonFrame1);
            this.Controls.Add(this.myPanel1);
        }
    }
}
