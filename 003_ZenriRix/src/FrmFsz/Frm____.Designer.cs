using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Frm修改时间
    {
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtUsername = new TextBox();
            this.txtUseDept = new TextBox();
            this.label9 = new Label();
            this.txtUserDate = new TextBox();
            this.label11 = new Label();
            this.txtClinic = new TextBox();
            this.label3 = new Label();
            this.txtClinicDate = new TextBox();
            this.label2 = new Label();
            this.txtBalanceDate = new TextBox();
            this.label5 = new Label();
            this.txtSettleDate = new TextBox();
            this.label4 = new Label();
            this.txtSettleStaff = new TextBox();
            this.label7 = new Label();
            this.label10 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.tdBalanceDate = new DateTimePicker();
            this.tdUserDate = new DateTimePicker();
            this.label8 = new Label();
            this.tabUseDesc = new TextBox();
            this.label6 = new Label();
            this.button3 = new Button();
            this.label1.Text = "txtUsername";
            this.label1.Location = new Point(6, 10);
            this.txtUsername.Location = new Point(106, 6);
            this.txtUseDept.Location = new Point(216, 6);
            this.label9.Text = "txtUserDate";
            this.label9.Location = new Point(326, 10);
            this.txtUserDate.Location = new Point(426, 6);
            this.label11.Text = "txtClinic";
            this.label11.Location = new Point(536, 10);
            this.txtClinic.Location = new Point(636, 6);
            this.label3.Text = "txtClinicDate";
            this.label3.Location = new Point(746, 10);
            this.txtClinicDate.Location = new Point(6, 34);
            this.label2.Text = "txtBalanceDate";
            this.label2.Location = new Point(116, 38);
            this.txtBalanceDate.Location = new Point(216, 34);
            this.label5.Text = "txtSettleDate";
            this.label5.Location = new Point(326, 38);
            this.txtSettleDate.Location = new Point(426, 34);
            this.label4.Text = "txtSettleStaff";
            this.label4.Location = new Point(536, 38);
            this.txtSettleStaff.Location = new Point(636, 34);
            this.label7.Text = "label7";
            this.label7.Location = new Point(746, 38);
            this.label10.Text = "button1";
            this.label10.Location = new Point(6, 66);
            this.button1.Location = new Point(106, 62);
            this.button2.Location = new Point(186, 62);
            this.tdBalanceDate.Location = new Point(266, 62);
            this.tdUserDate.Location = new Point(376, 62);
            this.label8.Text = "tabUseDesc";
            this.label8.Location = new Point(486, 66);
            this.tabUseDesc.Location = new Point(586, 62);
            this.label6.Text = "button3";
            this.label6.Location = new Point(696, 66);
            this.button3.Location = new Point(796, 62);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtUseDept);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtUserDate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtClinic);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtClinicDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBalanceDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSettleDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSettleStaff);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.tdBalanceDate);
            this.Controls.Add(this.tdUserDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tabUseDesc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button3);
            this.ClientSize = new Size(900, 200);
            this.Text = "修改时间";
        }
    }
}
