namespace valvalio.frm
{
    partial class FrmUserEdit
    {
        private void InitializeComponent()
        {
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton("保存");
            this.tsbExit = new System.Windows.Forms.ToolStripButton("退出");
            this.tsbHelp = new System.Windows.Forms.ToolStripButton("帮助");
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUserName = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboDepartment = new TorbeTro.MyControl.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCode = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPassword = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboRole = new TorbeTro.MyControl.MyComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbSave, this.tsbExit, this.tsbHelp });
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            this.label1.Text = "用户名";
            this.label2.Text = "科室";
            this.label3.Text = "代码";
            this.label4.Text = "登录密码";
            this.label5.Text = "角色";
            System.Windows.Forms.Control[] inputs = { this.txtUserName, this.cboDepartment, this.txtCode, this.txtPassword, this.cboRole };
            System.Windows.Forms.Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5 };
            for (int i = 0; i < inputs.Length; i++)
            {
                labels[i].SetBounds(20, 18 + i * 32, 70, 18);
                inputs[i].SetBounds(95, 15 + i * 32, 180, 21);
            }
            this.txtPassword.PasswordChar = '*';
            this.cboRole.Items.AddRange(new object[] { "系统管理员", "操作员" });
            this.btnOk.Text = "确定";
            this.btnOk.SetBounds(200, 180, 75, 25);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtUserName, this.label2, this.cboDepartment, this.label3, this.txtCode, this.label4, this.txtPassword, this.label5, this.cboRole, this.btnOk });
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolMain);
            this.Text = "操作员编辑";
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(300, 240);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FrmUserEdit_Shown);
            this.Load += (s, e) => ShowRow();
        }
    }
}
