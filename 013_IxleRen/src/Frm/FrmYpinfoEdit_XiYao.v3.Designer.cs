using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmYpinfoEdit_西药
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsb1, this.tsb2, this.tsb3 });
            this.tsb1.Text = "保存";
            this.tsb2.Text = "帮助";
            this.tsb3.Text = "关闭";
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 8, 3,
                new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19 },
                "药品编码,药品名称,拼音码,规格,剂型,包装单位,小单位,换算率,生产厂家,批准文号,进价,批发价,零售价,会员价,库存上限,库存下限,医保编码,类别,备注",
                new Control[] { this.txt1, this.txt2, this.txt3, this.txt4, this.cbo1, this.cbo2, this.cbo3, this.num1, this.cbo4, this.txt5, this.num2, this.num3, this.num4, this.num5, this.num6, this.num7, this.txt6, this.cbo5, this.txt7 },
                "ypbm,ypmc,pym,gg,jx,dw,xdw,hsl,cd,pzwh,jj,pfj,lsj,hyj,sx,xx,ybbm,lb,bz");
            this.cbo1.Items.AddRange(new object[] { "片剂", "胶囊", "注射剂", "颗粒剂", "口服液", "软膏", "丸剂" });
            this.cbo2.Items.AddRange(new object[] { "盒", "瓶", "袋", "支" });
            this.cbo3.Items.AddRange(new object[] { "片", "粒", "支", "袋", "瓶", "丸" });
            this.cbo5.Items.AddRange(new object[] { "西药", "中成药" });
            this.btn1.Text = "…";
            this.btn1.SetBounds(this.cbo4.Right + 2, this.cbo4.Top, 26, 21);
            this.panel1.Controls.Add(this.btn1);
            this.panel1.Dock = DockStyle.Fill;
            this.Text = "药品信息编辑（西药）";
            this.ClientSize = new System.Drawing.Size(770, 260);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.tsb1.Click += btnSave_Click;
            this.btn1.Click += btnCd_Click;
            this.tsb2.Click += btnHelp_Click;
            this.tsb3.Click += btnClose_Click;
            this.Load += Form_Load;
        }
    }
}
