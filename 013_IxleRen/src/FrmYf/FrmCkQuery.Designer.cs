using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf
{
    partial class FrmCkQuery
    {
        private void InitializeComponent()
        {
            this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnClose = new TorbeTro.MyControl.MyButtonPelmenia();
            this.txtValue = new TTextBoxEx();
            this.lblValue = new Label();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.btnAdd = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnDelete = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnClear = new TorbeTro.MyControl.MyButtonPelmenia();
            this.cmbField = new TorbeTro.MyControl.MyComboBox();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.dateRange = new valvalio.MyContral.Mydatetime02();
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new Label();
            this.txtSql = new TextBox();
            this.flexResult = new TorbeTro.MyControl.MyC1FlexGrid();
            this.cmbOperator = new ComboBox();
            this.flexResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.SetBounds(8, 4, 110, 23);
            this.panel1.Controls.Add(this.txtValue);
            this.lblValue.SetBounds(124, 4, 60, 23);
            this.lblValue.Text = "lblValue";
            this.panel1.Controls.Add(this.lblValue);
            this.cmbField.SetBounds(190, 4, 110, 23);
            this.panel1.Controls.Add(this.cmbField);
            this.dateRange.SetBounds(306, 4, 110, 23);
            this.panel1.Controls.Add(this.dateRange);
            this.label1.SetBounds(422, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.txtSql.SetBounds(488, 4, 110, 23);
            this.panel1.Controls.Add(this.txtSql);
            this.cmbOperator.SetBounds(604, 4, 110, 23);
            this.panel1.Controls.Add(this.cmbOperator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.btnQuery.SetBounds(8, 4, 80, 23);
            this.btnQuery.Text = "查询";
            this.panel2.Controls.Add(this.btnQuery);
            this.btnClose.SetBounds(94, 4, 80, 23);
            this.btnClose.Text = "退出";
            this.panel2.Controls.Add(this.btnClose);
            this.btnAdd.SetBounds(180, 4, 80, 23);
            this.btnAdd.Text = "增加";
            this.panel2.Controls.Add(this.btnAdd);
            this.btnDelete.SetBounds(266, 4, 80, 23);
            this.btnDelete.Text = "删除";
            this.panel2.Controls.Add(this.btnDelete);
            this.btnClear.SetBounds(352, 4, 80, 23);
            this.btnClear.Text = "清除";
            this.panel2.Controls.Add(this.btnClear);
            this.btnOk.SetBounds(438, 4, 80, 23);
            this.btnOk.Text = "确定";
            this.panel2.Controls.Add(this.btnOk);
            this.btnCancel.SetBounds(524, 4, 80, 23);
            this.btnCancel.Text = "取消";
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.flexResult);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.btnQuery.Click += btnQuery_Click;
            this.btnClose.Click += btnExit_Click;
        }
    }
}
