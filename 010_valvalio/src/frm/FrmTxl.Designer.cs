namespace valvalio.frm
{
    partial class FrmTxl
    {
        private void InitializeComponent()
        {
            this.pnlTop = new TorbeTro.MyControl.MyPanel();
            this.pnlButtons = new TorbeTro.MyControl.MyPanel();
            this.btnAdd = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnEdit = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnDelete = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnSave = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnExit = new TorbeTro.MyControl.MyButtonPelmenia();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.treeGroup = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList();
            this.gridContacts = new BraraRen.MyContral.MyDataGridView();
            this.pnlDetail = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.numEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox();
            this.textBox3 = new TorbeTro.MyControl.MyTextBox();
            this.textBox4 = new TorbeTro.MyControl.MyTextBox();
            this.textBox5 = new TorbeTro.MyControl.MyTextBox();
            this.textBox6 = new TorbeTro.MyControl.MyTextBox();
            this.textBox7 = new TorbeTro.MyControl.MyTextBox();
            this.textBox8 = new TorbeTro.MyControl.MyTextBox();
            this.textBox9 = new TorbeTro.MyControl.MyTextBox();
            this.textBox10 = new TorbeTro.MyControl.MyTextBox();
            this.textBox11 = new TorbeTro.MyControl.MyTextBox();
            System.Windows.Forms.Button[] b = { this.btnAdd, this.btnEdit, this.btnDelete, this.btnSave, this.btnExit };
            string[] t = { "新增", "修改", "删除", "保存", "退出" };
            for (int i = 0; i < 5; i++)
            {
                b[i].Text = t[i];
                b[i].SetBounds(5 + i * 72, 5, 68, 27);
            }
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Click += (s, e) => textBox1.Focus();
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.Controls.AddRange(b);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 38;
            this.pnlTop.Controls.Add(this.pnlButtons);
            this.treeGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeGroup.HideSelection = false;
            this.treeGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeGroup_AfterSelect);
            this.gridContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContacts.ReadOnly = true;
            this.gridContacts.AllowUserToAddRows = false;
            this.gridContacts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridContacts.CellClick += (s, e) => ShowDetail();
            System.Windows.Forms.Label[] l = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13 };
            System.Windows.Forms.Control[] c = { this.textBox1, this.comboBox1, this.numEditBox1, this.comboBox2, this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.textBox6, this.textBox7, this.textBox8, this.textBox9, this.textBox10, this.textBox11 };
            string[] n = { "姓名", "性别", "年龄", "分组", "单位", "职务", "办公电话", "手机", "住宅电话", "QQ", "邮箱", "地址", "邮编", "备注" };
            string[] f = { "xm", "xb", "nl", "fz", "dw", "zw", "bgdh", "sj", "zzdh", "qq", "email", "dz", "yb", "bz" };
            for (int i = 0; i < c.Length; i++)
            {
                c[i].Tag = f[i];
                c[i].SetBounds(70 + i % 3 * 200, 8 + i / 3 * 27, 125, 21);
                if (i > 12) continue;
                l[i].Text = n[i];
                l[i].SetBounds(5 + i % 3 * 200, 11 + i / 3 * 27, 65, 18);
            }
            this.comboBox1.Items.AddRange(new object[] { "男", "女" });
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetail.Height = 150;
            this.pnlDetail.Controls.AddRange(l);
            this.pnlDetail.Controls.AddRange(c);
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.SplitterDistance = 160;
            this.splitMain.Panel1.Controls.Add(this.treeGroup);
            this.splitMain.Panel2.Controls.Add(this.gridContacts);
            this.splitMain.Panel2.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.pnlTop);
            this.Text = "通讯录";
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Load += (s, e) => RefreshData();
        }
    }
}
