namespace ZnWzGl.Frm
{
    partial class FrmWzRckQuery
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.textBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.datetime1 = new valvalio.MyContral.Mydatetime01();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.hashtable1 = new System.Collections.Hashtable { { "物资名称", "mc" }, { "物资编码", "bm" }, { "单据号", "djh" }, { "单位/科室", "ks" }, { "仓库", "ck" } };
            this.comboBox1.Items.AddRange(new object[] { "物资名称", "物资编码", "单据号", "单位/科室", "仓库" });
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.SelectedIndex = 0;
            this.label1.Text = "查询";
            this.label1.SetBounds(8, 8, 36, 20);
            this.comboBox1.SetBounds(46, 5, 90, 21);
            this.textBoxEx1.SetBounds(140, 5, 130, 21);
            this.checkBox1.Text = "模糊";
            this.checkBox1.SetBounds(275, 5, 55, 22);
            this.datetime1.Location = new System.Drawing.Point(330, 3);
            this.button1.Text = "查询";
            this.button1.SetBounds(730, 3, 60, 25);
            this.button2.Text = "刷新";
            this.button2.SetBounds(795, 3, 60, 25);
            this.button6.Text = "关闭";
            this.button6.SetBounds(860, 3, 60, 25);
            this.button3.Visible = this.button4.Visible = this.button5.Visible = false;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.comboBox1, this.textBoxEx1, this.checkBox1, this.datetime1, this.button1, this.button2, this.button3, this.button4, this.button5, this.button6 });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 32;
            this.label2.Text = "合计";
            this.label2.SetBounds(8, 7, 40, 20);
            this.textBox1.ReadOnly = true;
            this.textBox1.SetBounds(50, 4, 400, 21);
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2, this.textBox1 });
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 30;
            ZnWzGl.WzClass.Grid(this.flexGrid1, this.bindingSource1);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.panel2, this.panel1 });
            this.button1.Click += new System.EventHandler(this.QueryButton_Click);
            this.button2.Click += new System.EventHandler(this.RefreshButton_Click);
            this.button6.Click += new System.EventHandler(this.CloseButton_Click);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.IgnoreEvent);
            this.Load += new System.EventHandler(this.QueryButton_Click);
            this.Text = "物资出入库查询";
            this.Size = new System.Drawing.Size(940, 600);
        }
    }
}
