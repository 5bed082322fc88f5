namespace ZendaDex.FrmSQ
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FormSelectJm
    {
        /// <summary>The resident picker: a name box that searches the archives, the list, 确定 / 取消.</summary>
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel(); this.panel3 = new Panel(); this.panel4 = new Panel(); this.panel5 = new Panel();
            this.dataGridViewSelectJm = new BraraRen.MyContral.MyDataGridView();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.textBoxXm = new TextBox(); this.comboBoxLb = new TorbeTro.MyControl.MyComboBox();
            this.buttonOk = new Button(); this.buttonCancel = new Button(); this.buttonJmLb = new Button();
            this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown();
            this.checkBoxStatus = new CheckBox(); this.checkBoxTp = new CheckBox();
            DataGridViewTextBoxColumn[] cols = { this.Column1 = new DataGridViewTextBoxColumn(), this.Column2 = new DataGridViewTextBoxColumn(), this.Column3 = new DataGridViewTextBoxColumn(),
                this.Column4 = new DataGridViewTextBoxColumn(), this.Column5 = new DataGridViewTextBoxColumn(), this.Column6 = new DataGridViewTextBoxColumn(), this.Column7 = new DataGridViewTextBoxColumn() };
            string[] heads = { "身份代码", "姓名", "性别", "出生日期", "档案卡号", "家庭编号", "住址" }, fields = { "sq_sfdm", "sq_xm", "sq_sb", "sq_csrq", "sq_dakh", "sq_jtbh", "sq_zz" };
            this.SuspendLayout();
            for (int i = 0; i < cols.Length; i++) { cols[i].HeaderText = heads[i]; cols[i].DataPropertyName = fields[i]; }
            this.dataGridViewSelectJm.AutoGenerateColumns = false; this.dataGridViewSelectJm.Columns.AddRange(cols);
            this.dataGridViewSelectJm.AllowUserToAddRows = false; this.dataGridViewSelectJm.ReadOnly = true; this.dataGridViewSelectJm.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSelectJm.Dock = DockStyle.Fill;
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.Add(this.dataGridViewSelectJm);
            this.label1.Text = "姓名"; this.label1.Location = new Point(10, 12); this.label1.AutoSize = true;
            this.textBoxXm.Location = new Point(60, 8); this.textBoxXm.Width = 160;
            this.buttonOk.Text = "确定"; this.buttonOk.Location = new Point(240, 6);
            this.buttonCancel.Text = "取消"; this.buttonCancel.Location = new Point(330, 6); this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.panel2.Dock = DockStyle.Top; this.panel2.Height = 40;
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.textBoxXm, this.buttonOk, this.buttonCancel });
            this.textBoxXm.TextChanged += new System.EventHandler(this.QueryJm);
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.dataGridViewSelectJm.DoubleClick += new System.EventHandler(this.dataGridViewSelectJm_DoubleClick);
            this.Load += new System.EventHandler(this.QueryJm);
            this.Shown += new System.EventHandler(this.FormSelectJm_Shown);
            this.AcceptButton = this.buttonOk; this.CancelButton = this.buttonCancel;
            this.Controls.AddRange(new Control[] { this.panel1, this.panel2 });
            this.ClientSize = new Size(760, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择居民";
            this.ResumeLayout(false);
        }
    }
}
