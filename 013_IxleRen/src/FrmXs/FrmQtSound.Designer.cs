using System;
using System.Data;
using System.Windows.Forms;
using IxleRen.YkClass;
using TorbeTro.MyControl;
using BraraRen.MyContral;

namespace IxleRen.FrmXs
{
    partial class FrmQtSound
    {
        private void InitializeComponent()
        {
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.txtYsje = new TorbeTro.MyControl.MyTextNumBox();
            this.txtQf = new TorbeTro.MyControl.MyTextNumBox();
            this.txtXjsr = new TorbeTro.MyControl.MyTextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.txtBz = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.myPanel5 = new TorbeTro.MyControl.MyPanel();
            this.btnSave = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPrintSet = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbFkfs = new TorbeTro.MyControl.MyComboBox();
            this.txtKh = new TorbeTro.MyControl.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtnFkfs1 = new System.Windows.Forms.RadioButton();
            this.rbtnFkfs2 = new System.Windows.Forms.RadioButton();
            this.rbtnFkfs3 = new System.Windows.Forms.RadioButton();
            this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnBs = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnLabel = new TorbeTro.MyControl.ButtonLabel();
            this.txtBsnc = new TorbeTro.MyControl.MyTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1.SetBounds(16, 16, 70, 23);
            this.label1.Text = "应收金额";
            this.txtYsje.SetBounds(90, 14, 140, 23);
            this.txtYsje.ReadOnly = true;
            this.label2.SetBounds(16, 48, 70, 23);
            this.label2.Text = "欠费金额";
            this.txtQf.SetBounds(90, 46, 140, 23);
            this.label3.SetBounds(16, 80, 70, 23);
            this.label3.Text = "现金收入";
            this.txtXjsr.SetBounds(90, 78, 140, 23);
            this.label5.SetBounds(16, 112, 70, 23);
            this.label5.Text = "找零";
            this.label6.SetBounds(90, 112, 140, 23);
            this.label4.SetBounds(16, 144, 70, 23);
            this.label4.Text = "付款方式";
            this.rbtnFkfs1.SetBounds(90, 142, 60, 23);
            this.rbtnFkfs1.Text = "现金";
            this.rbtnFkfs2.SetBounds(150, 142, 60, 23);
            this.rbtnFkfs2.Text = "刷卡";
            this.rbtnFkfs3.SetBounds(210, 142, 60, 23);
            this.rbtnFkfs3.Text = "医保";
            this.label11.SetBounds(16, 176, 70, 23);
            this.label11.Text = "卡号";
            this.txtKh.SetBounds(90, 174, 140, 23);
            this.label12.SetBounds(16, 208, 70, 23);
            this.label12.Text = "医保报销";
            this.txtBsnc.SetBounds(90, 206, 140, 23);
            this.txtBsnc.ReadOnly = true;
            this.btnBs.SetBounds(236, 204, 56, 26);
            this.btnBs.Text = "报销";
            this.btnOk.SetBounds(60, 244, 80, 28);
            this.btnOk.Text = "确定";
            this.btnCancel.SetBounds(160, 244, 80, 28);
            this.btnCancel.Text = "取消";
            this.Controls.AddRange(new Control[] { this.label1, this.txtYsje, this.label2, this.txtQf, this.label3, this.txtXjsr, this.label5, this.label6, this.label4,
                this.rbtnFkfs1, this.rbtnFkfs2, this.rbtnFkfs3, this.label11, this.txtKh, this.label12, this.txtBsnc, this.btnBs, this.btnOk, this.btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 290);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "收费";
            this.Load += FrmQtSound_Load;
            this.Shown += FrmQtSound_Shown;
            this.txtXjsr.GotFocus += txtXjsr_GotFocus;
            this.txtXjsr.TextChanged += ShowChange;
            this.txtQf.TextChanged += ShowChange;
            this.btnOk.Click += btnOk_Click;
            this.btnCancel.Click += btnCancel_Click;
            this.btnBs.Click += btnBs_Click;
        }
    }
}
