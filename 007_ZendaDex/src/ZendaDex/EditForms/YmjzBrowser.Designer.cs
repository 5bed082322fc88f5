namespace ZendaDex.EditForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using System.Drawing;

    partial class YmjzBrowser
    {
        private void InitializeComponent()
        {
            this.panelTop = new TorbeTro.MyControl.MyPanel(); this.button1 = new TorbeTro.MyControl.MyButtonPelmenia(); this.splitContainer1 = new SplitContainer(); this.dgYmjz = new BraraRen.MyContral.MyDataGridView();
            this.gvYmjz = new BraraRen.MyContral.RowMergeView(); this.button2 = new TorbeTro.MyControl.MyButtonPelmenia(); this.button3 = new TorbeTro.MyControl.MyButtonPelmenia(); this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel2 = new TorbeTro.MyControl.MyPanel(); this.radioButton1 = new RadioButton(); this.panel3 = new TorbeTro.MyControl.MyPanel(); this.btnQuery = new Button();
            this.txtQuery = new TextBox(); this.label1 = new Label(); this.radioButton2 = new RadioButton(); this.panel4 = new TorbeTro.MyControl.MyPanel();
            this.radioButton3 = new RadioButton(); this.radioButton4 = new RadioButton(); this.radioButton5 = new RadioButton(); this.radioButton6 = new RadioButton();
            this.column1 = new DataGridViewTextBoxColumn(); this.column2 = new DataGridViewTextBoxColumn(); this.column3 = new DataGridViewTextBoxColumn(); this.column4 = new DataGridViewTextBoxColumn();
            this.column5 = new DataGridViewTextBoxColumn(); this.column6 = new DataGridViewCheckBoxColumn(); this.column7 = new DataGridViewTextBoxColumn(); this.column8 = new DataGridViewTextBoxColumn();
            this.column9 = new DataGridViewTextBoxColumn(); this.column10 = new DataGridViewTextBoxColumn(); this.column11 = new DataGridViewTextBoxColumn(); this.column12 = new DataGridViewTextBoxColumn();
            this.column13 = new DataGridViewTextBoxColumn(); this.column14 = new DataGridViewTextBoxColumn(); this.label2 = new Label();
            this.SuspendLayout();
            this.button1.Text = "接种卡"; this.button2.Text = "刷新"; this.button3.Text = "打印"; this.button4.Text = "关闭";
            this.btnQuery.Text = "查询"; this.label1.Text = "查询"; this.label2.Text = ""; this.radioButton1.Text = "姓名";
            this.radioButton2.Text = "身份代码"; this.radioButton3.Text = "全部"; this.radioButton4.Text = "已接种"; this.radioButton5.Text = "未接种";
            this.radioButton6.Text = "应种";
            this.dgYmjz.AllowUserToAddRows = false; this.dgYmjz.ReadOnly = true; this.dgYmjz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvYmjz.AllowUserToAddRows = false; this.gvYmjz.ReadOnly = true; this.gvYmjz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.column1.HeaderText = "疫苗名称"; this.column1.DataPropertyName = "ymqc";
            this.column2.HeaderText = "类型"; this.column2.DataPropertyName = "ymlx";
            this.column3.HeaderText = "应种日期"; this.column3.DataPropertyName = "yzrq";
            this.column4.HeaderText = "接种日期"; this.column4.DataPropertyName = "jzrq";
            this.column5.HeaderText = "接种部位"; this.column5.DataPropertyName = "jzbw";
            this.column6.HeaderText = "已接种"; this.column6.DataPropertyName = "isjz";
            this.column7.HeaderText = "批号"; this.column7.DataPropertyName = "ymph";
            this.column8.HeaderText = "有效日期"; this.column8.DataPropertyName = "yxrq";
            this.column9.HeaderText = "生产企业"; this.column9.DataPropertyName = "scqy";
            this.column10.HeaderText = "接种医生"; this.column10.DataPropertyName = "jzys";
            this.column11.HeaderText = "价格"; this.column11.DataPropertyName = "jiage";
            this.column12.HeaderText = "其他费用"; this.column12.DataPropertyName = "qtfy";
            this.column13.HeaderText = "合计"; this.column13.DataPropertyName = "fyhj";
            this.column14.HeaderText = "备注"; this.column14.DataPropertyName = "bz";
            this.gvYmjz.Columns.AddRange(new DataGridViewColumn[] { this.column1, this.column2, this.column3, this.column4, this.column5, this.column6, this.column7, this.column8, this.column9, this.column10, this.column11, this.column12, this.column13, this.column14 });
            this.radioButton1.Location = new Point(10, 10);
            this.txtQuery.Location = new Point(250, 10);
            this.label1.Location = new Point(490, 14);
            this.radioButton2.Location = new Point(595, 10);
            this.radioButton3.Location = new Point(10, 40);
            this.radioButton4.Location = new Point(250, 40);
            this.radioButton5.Location = new Point(490, 40);
            this.radioButton6.Location = new Point(10, 70);
            this.label2.Location = new Point(250, 74);
            this.button1.Location = new Point(10, 6); this.button1.Size = new Size(85, 28);
            this.button2.Location = new Point(100, 6); this.button2.Size = new Size(85, 28);
            this.button3.Location = new Point(190, 6); this.button3.Size = new Size(85, 28);
            this.button4.Location = new Point(280, 6); this.button4.Size = new Size(85, 28);
            this.btnQuery.Location = new Point(370, 6); this.btnQuery.Size = new Size(85, 28);
            this.splitContainer1.Panel1.Controls.Add(this.dgYmjz);
            this.splitContainer1.Panel2.Controls.Add(this.gvYmjz);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Controls.Add(this.panel3);
            this.panelTop.Controls.Add(this.panel4);
            this.panelTop.Controls.AddRange(new Control[] { this.button1, this.button2, this.button3, this.button4, this.btnQuery });
            this.panel2.SetBounds(380, 0, 420, 34); this.panel3.SetBounds(0, 36, 800, 34); this.panel4.Visible = false;
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.radioButton1, this.radioButton2, this.txtQuery, this.btnQuery });
            this.panel3.Controls.AddRange(new Control[] { this.label2, this.radioButton3, this.radioButton4, this.radioButton5, this.radioButton6 });
            this.label1.Location = new Point(5, 10); this.radioButton1.SetBounds(40, 6, 55, 24); this.radioButton2.SetBounds(95, 6, 80, 24); this.txtQuery.Location = new Point(180, 6); this.btnQuery.Location = new Point(290, 5); this.radioButton1.Checked = true;
            this.radioButton3.SetBounds(10, 6, 60, 24); this.radioButton4.SetBounds(75, 6, 70, 24); this.radioButton5.SetBounds(150, 6, 70, 24); this.radioButton6.SetBounds(225, 6, 60, 24); this.radioButton3.Checked = true;
            this.gvYmjz.AutoGenerateColumns = false;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.txtQuery_Changed); this.radioButton4.CheckedChanged += new System.EventHandler(this.txtQuery_Changed); this.radioButton5.CheckedChanged += new System.EventHandler(this.txtQuery_Changed); this.radioButton6.CheckedChanged += new System.EventHandler(this.txtQuery_Changed);
            this.panelTop.Dock = DockStyle.Top; this.panelTop.Height = 70;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.dgYmjz.Dock = DockStyle.Fill;
            this.gvYmjz.Dock = DockStyle.Fill;
            this.button1.Click += new System.EventHandler(this.OpenCard_Click);
            this.button2.Click += new System.EventHandler(this.txtQuery_Changed);
            this.button4.Click += new System.EventHandler(this.btnClose_Click);
            this.btnQuery.Click += new System.EventHandler(this.txtQuery_Changed);
            this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_Changed);
            this.dgYmjz.CellClick += new DataGridViewCellEventHandler(this.dgYmjz_CellClick);
            this.Load += new System.EventHandler(this.txtQuery_Changed);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.panelTop });
            this.ClientSize = new Size(960, 600);
            this.Text = "接种查询";
            this.ResumeLayout(false);
        }
    }
}
