using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using System.Data.SqlClient;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    partial class FrmQueryRjEdit
    {
        private void InitializeComponent()
        {
            this._codeTextBox = new TorbeTro.MyControl.MyTextBox();
            this._codeLabel = new Label();
            this._queryButton = new Button();
            this._label1 = new Label();
            this._label2 = new Label();
            this._label3 = new Label();
            this._label4 = new Label();
            this._label5 = new Label();
            this._label6 = new Label();
            this._label7 = new Label();
            this._label8 = new Label();
            this._label9 = new Label();
            this._label10 = new Label();
            this._label11 = new Label();
            this._label12 = new Label();
            this._label13 = new Label();
            this._label14 = new Label();
            this._label15 = new Label();
            this._label16 = new Label();
            this._label17 = new Label();
            this._label18 = new Label();
            this._label19 = new Label();
            this._label20 = new Label();
            this._label21 = new Label();
            this._button1 = new Button();
            this._button2 = new Button();
            this._tabControl = new BraraRen.MyContral.MyTabControl();
            this._tabPage1 = new TabPage();
            this._tabPanel1 = new TorbeTro.MyControl.MyPanel();
            this._tabTitleLabel1 = new Label();
            this._tabPage2 = new TabPage();
            this._tabPanel2 = new TorbeTro.MyControl.MyPanel();
            this._tabTitleLabel2 = new Label();
            this._panel3 = new TorbeTro.MyControl.MyPanel();
            this._panel4 = new TorbeTro.MyControl.MyPanel();
            this._label22 = new Label();
            this._label23 = new Label();
            this._codeTextBox2 = new TorbeTro.MyControl.MyTextBox();
            this._button3 = new Button();
            this._button4 = new Button();
            this._button5 = new Button();
            this._label24 = new Label();
            this._label25 = new Label();
            this._label26 = new Label();
            this._label27 = new Label();
            this._label28 = new Label();
            this._label29 = new Label();
            this._label30 = new Label();
            this._label31 = new Label();
            this._label32 = new Label();
            this._label33 = new Label();
            this._label34 = new Label();
            this._label35 = new Label();
            this._label36 = new Label();
            this._label37 = new Label();
            this._label38 = new Label();
            this._label39 = new Label();
            this._codeLabel.SetBounds(16, 16, 60, 23);
            this._codeLabel.Text = "日结号";
            this._codeTextBox.SetBounds(80, 14, 160, 23);
            this._queryButton.SetBounds(250, 13, 70, 25);
            this._queryButton.Text = "查询";
            this._label1.SetBounds(16, 52, 60, 23);
            this._label1.Text = "日期";
            this._label11.SetBounds(80, 52, 200, 23);
            this._label2.SetBounds(16, 80, 60, 23);
            this._label2.Text = "收费员";
            this._label12.SetBounds(80, 80, 200, 23);
            this._label3.SetBounds(16, 108, 60, 23);
            this._label3.Text = "笔数";
            this._label13.SetBounds(80, 108, 200, 23);
            this._label4.SetBounds(16, 136, 60, 23);
            this._label4.Text = "应收";
            this._label14.SetBounds(80, 136, 200, 23);
            this._label5.SetBounds(16, 164, 60, 23);
            this._label5.Text = "实收";
            this._label15.SetBounds(80, 164, 200, 23);
            this._label6.SetBounds(16, 192, 60, 23);
            this._label6.Text = "欠费";
            this._label16.SetBounds(80, 192, 200, 23);
            this._label7.SetBounds(16, 220, 60, 23);
            this._label7.Text = "退费";
            this._label17.SetBounds(80, 220, 200, 23);
            this._label8.SetBounds(16, 248, 60, 23);
            this._label8.Text = "操作员";
            this._label18.SetBounds(80, 248, 200, 23);
            this._button1.SetBounds(250, 280, 70, 28);
            this._button1.Text = "关闭";
            this.Controls.AddRange(new Control[] { this._codeLabel, this._codeTextBox, this._queryButton, this._label1, this._label2, this._label3, this._label4, this._label5, this._label6, this._label7, this._label8,
                this._label11, this._label12, this._label13, this._label14, this._label15, this._label16, this._label17, this._label18, this._button1 });
            this.AcceptButton = this._queryButton;
            this.ClientSize = new System.Drawing.Size(340, 320);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "日结单";
            this._queryButton.Click += QueryButton_Click;
            this._button1.Click += CloseButton_Click;
        }
    }
}
