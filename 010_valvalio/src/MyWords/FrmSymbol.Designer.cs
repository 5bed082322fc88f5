namespace valvalio.MyWords
{
    partial class FrmSymbol
    {
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage1.Text = "标点符号";
            this.tabPage2.Text = "数学符号";
            this.tabPage3.Text = "单位符号";
            this.tabPage4.Text = "数字序号";
            this.tabPage5.Text = "希腊字母";
            this.tabPage6.Text = "特殊符号";
            AddSymbols(this.tabPage1, this.tableLayoutPanel1, "，。、；：？！…—·‘’“”（）〔〕〈〉《》「」『』【】");
            AddSymbols(this.tabPage2, this.tableLayoutPanel2, "＋－×÷＝≠≈≡≤≥＜＞±∞∑∏√∫∮∝∈∩∪⊥∥∠⌒⊙∵∴");
            AddSymbols(this.tabPage3, this.tableLayoutPanel3, "℃℉°′″‰％㎎㎏㎜㎝㎞㎡㏄㏕㎖㎘μ㎍㏑㏒$￥£€¤");
            AddSymbols(this.tabPage4, this.tableLayoutPanel4, "①②③④⑤⑥⑦⑧⑨⑩⑴⑵⑶⑷⑸⑹⑺⑻⑼⑽ⅠⅡⅢⅣⅤⅥⅦⅧⅨⅩ");
            AddSymbols(this.tabPage5, this.tableLayoutPanel5, "αβγδεζηθικλμνξοπρστυφχψωΔΣΦΨΩ");
            AddSymbols(this.tabPage6, this.tableLayoutPanel6, "★☆○●◎◇◆□■△▲※→←↑↓〓§№☉♂♀卐〒✓✗");
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.TabPages.AddRange(new System.Windows.Forms.TabPage[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6 });
            this.label1.Font = new System.Drawing.Font("宋体", 18F);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Width = 60;
            this.panel2.Controls.Add(this.label1);
            this.button1.Text = "插入";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.SetBounds(250, 8, 75, 26);
            this.button2.Text = "关闭";
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.SetBounds(333, 8, 75, 26);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Height = 42;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel2, this.button1, this.button2 });
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Text = "插入符号";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
