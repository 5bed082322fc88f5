/*
 * Font dialog for the Label passed at construction: OK applies a font read from the form's Tag and
 * closes, and Cancel just closes. The Tag is comma-separated text: the first part is the font
 * family and the second the size, so "Name,12" gives family Name at 12 points.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm
{
    public partial class FrmDwTextSet : Form
    {
        private readonly Label _l1;
        private DataTable _dt;
        private DataRow _dr;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _strFont;
        private Button button1;
        private Button button2;
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private Label label1;
        private Label label2;
        private MyPanel myPanel1;
        private Button button3;
        private Button button4;
        private Label label3;
        private TextBox textBox1;
        private Label label4;
        private System.ComponentModel.IContainer components = null;

        public string RunStrFont
        {
            set { _strFont = value; }
            get { return _strFont; }
        }

        public FrmDwTextSet(Label l1)
        {
            _l1 = l1;
            InitializeComponent();
        }

        private void FrmTextFontSet_Load(object sender, EventArgs e)
        {
            numericUpDown1.Focus();
        }

        //应用
        private void ApplyFont()
        {
            //保存数据
            if (this.Tag != null)
            {
                string[] p = ZnGeneral.ParsingString(Tag.ToString(), ',', out var intNum);
                // With no Tag, or fewer than two parts, the label keeps its font. A size that is
                // not a number makes Convert.ToInt16 throw.
                if (intNum > 1)
                {
                    _l1.Font = new System.Drawing.Font(p[0], Convert.ToInt16(p[1]));
                }
            }
        }

        private void ButOk_Click(object sender, EventArgs e)
        {
            //应用
            ApplyFont();
            //退出
            Close();
        }

        private void ButCance_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
