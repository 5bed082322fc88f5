using System.Windows.Forms;
using TorbeTro.MyControl;

namespace ZnWzGl.Frm
{
    partial class FrmKctzEdit
    {
        private void InitializeComponent()
        {
            Label[] labels = new Label[32];
            for (int i = 0; i < labels.Length; i++) labels[i] = new Label();
            this.label1 = labels[0]; this.label2 = labels[1]; this.label3 = labels[2]; this.label4 = labels[3]; this.label5 = labels[4]; this.label6 = labels[5]; this.label7 = labels[6]; this.label8 = labels[7]; this.label9 = labels[8];
            this.label10 = labels[9]; this.label11 = labels[10]; this.label12 = labels[11]; this.label13 = labels[12]; this.label14 = labels[13]; this.label15 = labels[14]; this.label16 = labels[15]; this.label17 = labels[16];
            this.label18 = labels[17]; this.label19 = labels[18]; this.label20 = labels[19]; this.label21 = labels[20]; this.label22 = labels[21]; this.label23 = labels[22]; this.label24 = labels[23]; this.label25 = labels[24];
            this.label26 = labels[25]; this.label27 = labels[26]; this.label28 = labels[27]; this.label29 = labels[28]; this.label30 = labels[29]; this.label31 = labels[30]; this.label32 = labels[31];
            this.myPanel1 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.myPanel3 = new MyPanel();
            this.myPanel4 = new MyPanel();
            this.myPanel5 = new MyPanel();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myButtonPelmenia1 = new MyButtonPelmenia();
            this.myButtonPelmenia2 = new MyButtonPelmenia();
            this.textBox1 = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("保存");
            this.toolStripButton3 = new ToolStripButton("删除明细");
            this.toolStripButton4 = new ToolStripButton("上一行");
            this.toolStripButton2 = new ToolStripButton("关闭");
            this.myTextBox1 = new MyTextBox();
            this.myComboBox1 = new MyComboBox();
            this.myTextNumBox1 = new MyTextNumBox();
            this.myC1Flex = new MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton3, this.toolStripButton4, this.toolStripButton2 });
            this.label1.Text = "库存调整：报溢、盘盈增加库存，报损、盘亏减少库存";
            this.label1.Dock = DockStyle.Top;
            this.myTextBox1.ReadOnly = true;
            this.myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label6.Tag = "czy";
            ZnWzGl.WzClass.Fields(this.myPanel1, 0, 6, 4, new[] { this.label3, this.label4, this.label5, this.label7, this.label8, this.label9, this.label11, this.label13 }, "单据号,调整类型,操作员,物资,数量,规格,单位,库存",
                new Control[] { this.myTextBox1, this.myComboBox1, this.label6, this.textBox1, this.myTextNumBox1, this.label10, this.label12, this.label14 }, "djh,lx");
            ZnWzGl.WzClass.Fields(this.myPanel1, 0, 62, 4, new[] { this.label15, this.label17 }, "单价,合计金额", new Control[] { this.label16, this.label18 }, null);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 90;
            this.label2.Text = "物资列表（输入编码、名称或拼音码查找，数量处回车添加）";
            this.label2.Dock = DockStyle.Top;
            this.myPanel3.Controls.AddRange(new Control[] { this.myDataGridView1, this.label2 });
            this.myPanel3.Dock = DockStyle.Left;
            this.myPanel3.Width = 430;
            this.myPanel4.Controls.Add(this.myC1Flex);
            this.myPanel4.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia1.SetBounds(10, 6, 75, 25);
            this.myButtonPelmenia2.Text = "关闭";
            this.myButtonPelmenia2.SetBounds(95, 6, 75, 25);
            this.myPanel5.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.myPanel5.Dock = DockStyle.Bottom;
            this.myPanel5.Height = 36;
            this.myPanel2.Controls.AddRange(new Control[] { this.myPanel4, this.myPanel3 });
            this.myPanel2.Dock = DockStyle.Fill;
            this.Controls.AddRange(new Control[] { this.myPanel2, this.myPanel5, this.myPanel1, this.label1, this.toolStrip1 });
            this.toolStripButton1.Click += new System.EventHandler(this.TsbSave_Click);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.Btn_Add_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.BtnClose_Click);
            this.myButtonPelmenia2.Click += new System.EventHandler(this.BtnClose_Click);
            this.toolStripButton3.Click += (s, e) => this.wzDoc.Action(2, this.myTextNumBox1, this.label16, this.label18);
            this.toolStripButton4.Click += (s, e) => this._bsMx.MovePrevious();
            this.myTextNumBox1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { this.wzDoc.Action(1, this.myTextNumBox1, this.label16, this.label18); this.textBox1.Focus(); } };
            this.myDataGridView1.SelectionChanged += (s, e) => this.wzDoc?.ShowWz(this.label16, this.label19, this.label10, this.label12, this.label14);
            this.Shown += new System.EventHandler(this.FrmKctzEdit_Shown);
            this.Load += (s, e) => this.ShowDoc();
            this.Text = "库存调整";
            this.ClientSize = new System.Drawing.Size(940, 560);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
