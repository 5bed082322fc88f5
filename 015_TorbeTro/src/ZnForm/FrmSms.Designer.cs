namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;

    partial class FrmSms
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.toolStrip2 = new ToolStrip(); this.toolStrip3 = new ToolStrip();
            this.btnSet = new ToolStripButton("设置"); this.btnComm = new ToolStripButton("通讯录"); this.btnTs = new ToolStripButton("退出"); this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton("新增"); this.btnEdit = new ToolStripButton("修改"); this.btnDel = new ToolStripButton("删除");
            this.btnSend = new ToolStripButton("发送"); this.btnErr = new ToolStripButton("清除"); this.btnDraft = new ToolStripButton("草稿");
            this.btnCopyPhone = new ToolStripButton("添加号码"); this.btnCelPhone = new ToolStripButton("清除号码"); this.btnZdyPhone = new ToolStripButton("自定义号码"); this.btnUsers = new ToolStripButton("全部");
            this.toolStripTextBox1 = new ToolStripTextBox(); this.toolStripSeparator3 = new ToolStripSeparator(); this.toolStripSeparator4 = new ToolStripSeparator();
            this.splitContainer1 = new SplitContainer(); this.splitContainer2 = new SplitContainer(); this.my_Grd = new MyC1FlexGrid(); this.my_Grd2 = new MyDataGridView();
            this.txtMess = new TextBox(); this.txtPhone = new TextBox(); this.panel2 = new MyPanel(); this.label5 = new Label(); this.groupBox1 = new GroupBox(); this.groupBox2 = new GroupBox();
            this.btnSh = new ButtonFrame(); this.btnKz = new ButtonFrame(); this.btnTxGl = new ButtonFrame(); this.btnLbGl = new ButtonFrame();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnSet, this.btnComm, this.toolStripSeparator1, this.btnAdd, this.btnEdit, this.btnDel, this.toolStripSeparator3, this.btnTs });
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.btnSend, this.btnErr, this.btnDraft });
            this.toolStrip3.Items.AddRange(new ToolStripItem[] { this.btnCopyPhone, this.btnCelPhone, this.btnZdyPhone, this.toolStripTextBox1, this.toolStripSeparator4, this.btnUsers });
            this.btnTs.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSet.Click += new System.EventHandler(this.SetAccount);
            this.btnAdd.Click += new System.EventHandler(this.EditBook); this.btnEdit.Click += new System.EventHandler(this.EditBook); this.btnDel.Click += new System.EventHandler(this.EditBook);
            this.btnCopyPhone.Click += (s, e) => { if (this.responseBindingSource.Current is System.Data.DataRowView v) this.AddPhones(v["号码"]); };
            this.btnUsers.Click += (s, e) => { foreach (System.Data.DataRowView v in this.responseBindingSource) this.AddPhones(v["号码"]); };
            this.Load += (s, e) => this.LoadBook();
            System.EventHandler book = (s, e) => { using (var f = new FrmSmsD()) f.ShowDialog(this); };
            this.btnComm.Click += book; this.btnTxGl.Click += book;
            this.btnErr.Click += (s, e) => this.txtMess.Clear();
            this.btnCelPhone.Click += (s, e) => this.txtPhone.Clear();
            this.btnZdyPhone.Click += (s, e) => this.txtPhone.AppendText((this.txtPhone.TextLength > 0 ? "," : "") + this.toolStripTextBox1.Text);
            this.btnSend.Click += (s, e) =>
            {
                // the servers in turn, until one logs the account in
                this.StrServerArray = StrServer.Split(';');
                if (!System.Array.Exists(this.StrServerArray, x => SkInit(this.StrZh, this.StrMm, "", 0, x.Split(':')[0], int.Parse(x.Split(':')[1]), "", "") >= 0)) { ZnGeneral.JbMess("短信服务器连接失败！"); return; }
                int n, len, accu;
                if (SkMultiSend(0, this.txtPhone.Text, this.txtMess.Text, "", "", new byte[20], new byte[20], out n, out len) < 0) ZnGeneral.JbMess("短信发送失败！");
                else ZnGeneral.JbMess("短信已发送！编号：" + n + "，号码 " + len + " 个" + (SkQueryAccu(out accu) >= 0 ? "，余额：" + accu + " 条" : ""));
                SkLogout();
            };
            this.my_Grd.Dock = DockStyle.Fill; this.my_Grd.DataSource = this.responseBindingSource;
            this.splitContainer1.Dock = DockStyle.Fill; this.splitContainer1.SplitterDistance = 220; this.splitContainer1.Panel1.Controls.Add(this.my_Grd);
            this.label5.Text = "号码"; this.label5.AutoSize = true; this.label5.Location = new Point(6, 9);
            this.txtPhone.SetBounds(46, 6, 400, 21); this.txtPhone.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            ButtonFrame[] b = { this.btnSh, this.btnKz, this.btnTxGl, this.btnLbGl }; string[] bt = { "审核", "扩展", "通讯管理", "类别管理" };
            for (int i = 0; i < 4; i++) { b[i].Text = bt[i]; b[i].SetBounds(6 + i * 84, 32, 80, 26); }
            this.panel2.Dock = DockStyle.Top; this.panel2.Height = 64; this.panel2.Controls.AddRange(new Control[] { this.label5, this.txtPhone, this.btnSh, this.btnKz, this.btnTxGl, this.btnLbGl });
            this.txtMess.Multiline = true; this.txtMess.Dock = DockStyle.Fill;
            this.groupBox2.Text = "短信内容"; this.groupBox2.Dock = DockStyle.Fill; this.groupBox2.Controls.AddRange(new Control[] { this.txtMess, this.toolStrip2 });
            this.my_Grd2.Dock = DockStyle.Fill; this.my_Grd2.DataSource = this.selfreportBindingSource;
            this.groupBox1.Text = "号码列表"; this.groupBox1.Dock = DockStyle.Fill; this.groupBox1.Controls.AddRange(new Control[] { this.my_Grd2, this.toolStrip3 });
            this.splitContainer2.Dock = DockStyle.Fill; this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.AddRange(new Control[] { this.groupBox2, this.panel2 }); this.splitContainer2.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.ClientSize = new Size(800, 520);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.toolStrip1 });
            this.Text = "短信";
        }
    }
}
