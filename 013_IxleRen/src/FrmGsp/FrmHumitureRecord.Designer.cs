using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace IxleRen.FrmGsp
{
    partial class FrmHumitureRecord
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.btnInput = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnClose = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new Label();
            this.textBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.label2 = new Label();
            this.dgvHumiture = new BraraRen.MyContral.MyDataGridView();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.txtPerson1 = new TorbeTro.MyControl.MyTextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.numTemperature = new TorbeTro.MyControl.MyTextNumBox();
            this.numHumidity = new TorbeTro.MyControl.MyTextNumBox();
            this.numEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.numWTemperature = new TorbeTro.MyControl.MyTextNumBox();
            this.numWHumidity = new TorbeTro.MyControl.MyTextNumBox();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.txtPerson = new TextBox();
            this.textBox1 = new TextBox();
            this.button6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button7 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.dtpTime = new TorbeTro.MyControl.MyDateTimePicker();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.label1.SetBounds(8, 10, 72, 23);
            this.label1.Text = "记录时间";
            this.dtpTime.SetBounds(82, 8, 125, 23);
            this.label2.SetBounds(218, 10, 72, 23);
            this.label2.Text = "记录人";
            this.txtPerson.SetBounds(292, 8, 125, 23);
            this.label3.SetBounds(428, 10, 72, 23);
            this.label3.Text = "库内温度℃";
            this.numTemperature.SetBounds(502, 8, 125, 23);
            this.label4.SetBounds(638, 10, 72, 23);
            this.label4.Text = "库内湿度%";
            this.numHumidity.SetBounds(712, 8, 125, 23);
            this.label5.SetBounds(8, 40, 72, 23);
            this.label5.Text = "库外温度℃";
            this.numWTemperature.SetBounds(82, 38, 125, 23);
            this.label6.SetBounds(218, 40, 72, 23);
            this.label6.Text = "库外湿度%";
            this.numWHumidity.SetBounds(292, 38, 125, 23);
            this.label7.SetBounds(428, 40, 72, 23);
            this.label7.Text = "复核人";
            this.txtPerson1.SetBounds(502, 38, 125, 23);
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.dtpTime, this.label2, this.txtPerson, this.label3, this.numTemperature, this.label4, this.numHumidity, this.label5, this.numWTemperature, this.label6, this.numWHumidity, this.label7, this.txtPerson1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 76;
            this.btnInput.SetBounds(8, 5, 75, 26);
            this.btnInput.Text = "新录入";
            this.button2.SetBounds(90, 5, 75, 26);
            this.button2.Text = "保存";
            this.btnClose.SetBounds(172, 5, 75, 26);
            this.btnClose.Text = "关闭";
            this.panel2.Controls.AddRange(new Control[] { this.btnInput, this.button2, this.btnClose });
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Height = 36;
            this.dgvHumiture.Dock = DockStyle.Fill;
            this.dgvHumiture.ReadOnly = true;
            this.Text = "库房温湿度记录";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvHumiture);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.myPanel1);
            this.Load += FrmHumitureRecord_Load;
            this.btnClose.Click += btnClose_Click;
            this.btnInput.Click += btnInput_Click;
            this.dgvHumiture.CellClick += dgvHumiture_CellClick;
            this.button1.Click += btnExit_Click;
            this.button2.Click += btnSave_Click;
        }
    }
}
