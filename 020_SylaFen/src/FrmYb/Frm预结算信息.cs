/*
 * Read-only viewer for one pre-settlement result. The constructor keeps a DataRow,
 * InitializeComponent lays out fourteen caption and value-box pairs through two helpers, and Load
 * copies each row column into the text box of the same name. Nothing is written back to the row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SylaFen.FrmYb
{
    public class Frm预结算信息 : Form
    {
        /// <summary>
        /// Must hold a column for each prm_ name read in Load, since the DataRow indexer throws on
        /// a missing column.
        /// </summary>
        private readonly DataRow _dr;

        private Label label1;
        private TextBox prm_aac001;
        private TextBox prm_yka055;
        private Label label2;
        private TextBox prm_yka056;
        private Label label3;
        private TextBox prm_aae036;
        private Label label4;
        private TextBox prm_yka054;
        private Label label5;
        private TextBox prm_yke030;
        private Label label6;
        private TextBox prm_ykb037;
        private Label label9;
        private TextBox prm_yka058;
        private Label label10;
        private TextBox prm_yka062;
        private Label label12;
        private TextBox prm_yka316;
        private Label label14;
        private TextBox prm_yae366;
        private Label label15;
        private TextBox prm_yka248;
        private Label label16;
        private TextBox prm_yka111;
        private Label label17;
        private TextBox prm_yka057;
        private Label label222;
        private IContainer components = null;

        public Frm预结算信息(DataRow dr)
        {
            _dr = dr;
            InitializeComponent();
        }

        private void Frm预结算信息_Load(object sender, EventArgs e)
        {
            // ToString turns a DBNull value into an empty box instead of failing.
            prm_aac001.Text = _dr["prm_aac001"].ToString();
            prm_yka062.Text = _dr["prm_yka062"].ToString();
            prm_yka057.Text = _dr["prm_yka057"].ToString();
            prm_yka055.Text = _dr["prm_yka055"].ToString();
            prm_yka111.Text = _dr["prm_yka111"].ToString();
            prm_yka056.Text = _dr["prm_yka056"].ToString();
            prm_yka058.Text = _dr["prm_yka058"].ToString();
            prm_yka248.Text = _dr["prm_yka248"].ToString();
            prm_yke030.Text = _dr["prm_yke030"].ToString();
            prm_ykb037.Text = _dr["prm_ykb037"].ToString();
            prm_yae366.Text = _dr["prm_yae366"].ToString();
            prm_yka054.Text = _dr["prm_yka054"].ToString();
            prm_yka316.Text = _dr["prm_yka316"].ToString();
            prm_aae036.Text = _dr["prm_aae036"].ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives every value box the same 155x21 read-only, centred look; only position, name and
        /// tab order vary.
        /// </summary>
        private static void SetupValueBox(TextBox box, string name, int x, int y, int tabIndex)
        {
            box.BackColor = Color.White;
            box.Location = new Point(x, y);
            box.Name = name;
            box.ReadOnly = true;
            box.Size = new Size(155, 21);
            box.TabIndex = tabIndex;
            box.TextAlign = HorizontalAlignment.Center;
        }

        /// <summary>
        /// Long captions pass autoSize false with a fixed size such as 57x26, so the text wraps
        /// onto two lines.
        /// </summary>
        private static void SetupCaption(Label label, string name, bool autoSize, int x, int y, int width, int height, int tabIndex, string text)
        {
            label.AutoSize = autoSize;
            label.BackColor = Color.Transparent;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, height);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// The grid has three columns, with captions at x 22, 255 and 483 and boxes at 92, 321 and
        /// 554, and five rows 34 px apart starting at y 23. Two-line captions start 3 px above
        /// their row, e.g. y 88 for boxes at 91. Equal minimum and maximum sizes keep the window
        /// fixed.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Frm预结算信息));
            this.label1 = new Label();
            this.prm_aac001 = new TextBox();
            this.prm_yka055 = new TextBox();
            this.label2 = new Label();
            this.prm_yka056 = new TextBox();
            this.label3 = new Label();
            this.prm_aae036 = new TextBox();
            this.label4 = new Label();
            this.prm_yka054 = new TextBox();
            this.label5 = new Label();
            this.prm_yke030 = new TextBox();
            this.label6 = new Label();
            this.prm_ykb037 = new TextBox();
            this.label9 = new Label();
            this.prm_yka058 = new TextBox();
            this.label10 = new Label();
            this.prm_yka062 = new TextBox();
            this.label12 = new Label();
            this.prm_yka316 = new TextBox();
            this.label14 = new Label();
            this.prm_yae366 = new TextBox();
            this.label15 = new Label();
            this.prm_yka248 = new TextBox();
            this.label16 = new Label();
            this.prm_yka111 = new TextBox();
            this.label17 = new Label();
            this.prm_yka057 = new TextBox();
            this.label222 = new Label();
            this.SuspendLayout();

            SetupCaption(this.label1, "label1", true, 22, 27, 53, 12, 0, "个人编号");
            SetupValueBox(this.prm_aac001, "prm_aac001", 92, 23, 0);
            SetupValueBox(this.prm_yka055, "prm_yka055", 554, 23, 2);
            SetupCaption(this.label2, "label2", true, 483, 27, 53, 12, 2, "费用总额");
            SetupValueBox(this.prm_yka056, "prm_yka056", 92, 57, 3);
            SetupCaption(this.label3, "label3", true, 22, 61, 65, 12, 4, "全自费部分");
            SetupValueBox(this.prm_aae036, "prm_aae036", 321, 23, 1);
            SetupCaption(this.label4, "label4", true, 255, 27, 53, 12, 10, "经办时间");
            SetupValueBox(this.prm_yka054, "prm_yka054", 92, 159, 12);
            SetupCaption(this.label5, "label5", true, 22, 163, 53, 12, 8, "清算方式");
            SetupValueBox(this.prm_yke030, "prm_yke030", 92, 125, 9);
            SetupCaption(this.label6, "label6", false, 22, 122, 57, 26, 6, "本次公务员报销金额");
            SetupValueBox(this.prm_ykb037, "prm_ykb037", 321, 125, 10);
            SetupCaption(this.label9, "label9", true, 255, 129, 65, 12, 18, "清算分中心");
            SetupValueBox(this.prm_yka058, "prm_yka058", 92, 91, 6);
            SetupCaption(this.label10, "label10", true, 22, 95, 65, 12, 16, "本次起付线");
            SetupValueBox(this.prm_yka062, "prm_yka062", 554, 91, 8);
            SetupCaption(this.label12, "label12", false, 483, 88, 71, 26, 12, "本次大病医疗报销金额");
            SetupValueBox(this.prm_yka316, "prm_yka316", 554, 125, 11);
            SetupCaption(this.label14, "label14", true, 483, 129, 53, 12, 32, "清算类别");
            SetupValueBox(this.prm_yae366, "prm_yae366", 321, 159, 13);
            SetupCaption(this.label15, "label15", true, 255, 163, 53, 12, 30, "清算期号");
            SetupValueBox(this.prm_yka248, "prm_yka248", 321, 91, 7);
            SetupCaption(this.label16, "label16", false, 255, 88, 57, 26, 28, "本次基本医疗报销金额");
            SetupValueBox(this.prm_yka111, "prm_yka111", 554, 57, 5);
            SetupCaption(this.label17, "label17", true, 483, 61, 53, 12, 26, "符合范围");
            SetupValueBox(this.prm_yka057, "prm_yka057", 321, 57, 4);
            SetupCaption(this.label222, "label222", true, 255, 61, 53, 12, 24, "先行自付");

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(733, 206);
            this.Controls.Add(this.prm_yka316);
            this.Controls.Add(this.prm_yae366);
            this.Controls.Add(this.prm_yka248);
            this.Controls.Add(this.prm_yka111);
            this.Controls.Add(this.prm_yka057);
            this.Controls.Add(this.prm_ykb037);
            this.Controls.Add(this.prm_yka058);
            this.Controls.Add(this.prm_yka062);
            this.Controls.Add(this.prm_aae036);
            this.Controls.Add(this.prm_yka054);
            this.Controls.Add(this.prm_yke030);
            this.Controls.Add(this.prm_yka056);
            this.Controls.Add(this.prm_yka055);
            this.Controls.Add(this.prm_aac001);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label222);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label2);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(749, 244);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(749, 244);
            this.Name = "Frm预结算信息";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "预结算信息";
            this.Load += new EventHandler(this.Frm预结算信息_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
