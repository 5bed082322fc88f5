using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmAddEdit
    {
        private void InitializeComponent()
        {
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label();
            this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label();
            this.label11 = new Label(); this.label12 = new Label(); this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label();
            this.label16 = new Label(); this.label17 = new Label(); this.label18 = new Label(); this.label19 = new Label(); this.label20 = new Label();
            this.label21 = new Label(); this.label22 = new Label(); this.label23 = new Label(); this.label24 = new Label(); this.label25 = new Label();
            this.label26 = new Label(); this.label27 = new Label(); this.label28 = new Label();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.myPanel5 = new TorbeTro.MyControl.MyPanel();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.checkBox1 = new CheckBox();
            this.textBox1 = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.myTextNumBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.myMaskedTextBox1 = new valvalio.MyContral.MyMaskedTextBox();
            this.myMaskedTextBox2 = new valvalio.MyContral.MyMaskedTextBox();
            this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Text = "选择药品";
            this.toolStripButton2.Text = "关闭";
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "查找药品";
            this.textBox1.SetBounds(70, 5, 180, 23);
            this.myButtonPelmenia1.SetBounds(258, 4, 80, 26);
            this.myButtonPelmenia1.Text = "查询";
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.myButtonPelmenia1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.myDataGridView1, this.bindingSourceGrid1);
            this.myMaskedTextBox1.Mask = "0000-00-00";
            IxleRen.YkClass.YkStock.Fields(this.myPanel2, 4, 6, 3, new[] { this.label3, this.label4, this.label5, this.label6, this.label7 }, "批号,有效期,数量,进价,产地",
                new Control[] { this.myTextBox1, this.myMaskedTextBox1, this.myTextNumBox1, this.myTextBox2, this.myComboBox1 }, null);
            this.myButtonPelmenia2.SetBounds(564, 34, 80, 26);
            this.myButtonPelmenia2.Text = "添加";
            this.checkBox1.SetBounds(650, 36, 110, 22);
            this.checkBox1.Text = "连续添加";
            this.label2.SetBounds(8, 64, 600, 20);
            this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia2, this.checkBox1, this.label2 });
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 90;
            this.Text = "添加药品";
            this.ClientSize = new System.Drawing.Size(780, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += tsbSelYp_Click;
            this.toolStripButton2.Click += btnClose_Click;
            this.myButtonPelmenia1.Click += btnSelYp_Click;
            this.myButtonPelmenia2.Click += AddLine;
            this.textBox1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) SelectData(); };
            this.Load += btnSelYp_Click;
        }
    }
}
