namespace ZnYsbhq.Frm
{
  partial class FrmUserEdit
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.txtUserName = new TorbeTro.MyControl.MyTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txtUserPass = new TorbeTro.MyControl.MyTextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.buttonFrame1 = new TorbeTro.MyControl.ButtonFrame();
      this.buttonFrame2 = new TorbeTro.MyControl.ButtonFrame();
      this.groupBox1.Text = "用户";
      this.groupBox1.Location = new System.Drawing.Point(12, 10);
      this.groupBox1.Size = new System.Drawing.Size(300, 95);
      this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtUserName, this.label2, this.txtUserPass });
      this.label1.Location = new System.Drawing.Point(15, 28);
      this.label1.Size = new System.Drawing.Size(70, 20);
      this.label1.Text = "新用户名";
      this.txtUserName.Location = new System.Drawing.Point(90, 25);
      this.txtUserName.Size = new System.Drawing.Size(190, 25);
      this.label2.Location = new System.Drawing.Point(15, 62);
      this.label2.Size = new System.Drawing.Size(70, 20);
      this.label2.Text = "新密码";
      this.txtUserPass.Location = new System.Drawing.Point(90, 59);
      this.txtUserPass.Size = new System.Drawing.Size(190, 25);
      this.txtUserPass.PasswordChar = '*';
      this.toolTip1.SetToolTip(this.txtUserPass, "登录时使用的新密码");
      this.groupBox2.Text = "说明";
      this.groupBox2.Location = new System.Drawing.Point(12, 110);
      this.groupBox2.Size = new System.Drawing.Size(300, 85);
      this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label3, this.label4, this.label5 });
      this.label3.Location = new System.Drawing.Point(15, 20);
      this.label3.Size = new System.Drawing.Size(275, 18);
      this.label3.Text = "1、修改当前登录用户的用户名和密码；";
      this.label4.Location = new System.Drawing.Point(15, 40);
      this.label4.Size = new System.Drawing.Size(275, 18);
      this.label4.Text = "2、用户名不能为空；";
      this.label5.Location = new System.Drawing.Point(15, 60);
      this.label5.Size = new System.Drawing.Size(275, 18);
      this.label5.Text = "3、下次登录时使用新的用户名和密码。";
      this.buttonFrame1.Location = new System.Drawing.Point(130, 205);
      this.buttonFrame1.Size = new System.Drawing.Size(80, 30);
      this.buttonFrame1.Text = "保存";
      this.buttonFrame1.Click += new System.EventHandler(this.BtnSave_Click);
      this.buttonFrame2.Location = new System.Drawing.Point(230, 205);
      this.buttonFrame2.Size = new System.Drawing.Size(80, 30);
      this.buttonFrame2.Text = "关闭";
      this.buttonFrame2.Click += new System.EventHandler(this.BtnClose_Click);
      this.ClientSize = new System.Drawing.Size(325, 245);
      this.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupBox1, this.groupBox2, this.buttonFrame1, this.buttonFrame2 });
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "修改用户名和密码";
      this.Load += new System.EventHandler(this.FrmUserEdit_Load);
      this.Shown += new System.EventHandler(this.FrmUserEdit_Shown);
    }
  }
}
