/*
 * Settings dialog for a display element backed by DataRow _dr and previewed through TextShadow
 * _ts. Load maps the DW_XS and DW_FD flags to comboBox1, fills the controls from the row, and
 * lifts the numeric limits. Clicking a panel in _p1 marks it and takes a DW_GD value from it.
 * Apply and OK write the flags back, zero the fields named in _strText, and store DW_KD, DW_GD and
 * the other control values into the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm
{
    public partial class FrmDwShowSet : Form
    {
        private readonly TextShadow _ts;
        private readonly DataRow _dr;
        private readonly DataRow _dr2;
        private readonly string[] _strText;
        private readonly Panel[] _p1;
        private int _tempGd;
        private Button button1;
        private Button button2;
        private MyPanel myPanel1;
        private Label label1;
        private NumericUpDown numericUpDown1;
        private Label label2;
        private NumericUpDown numericUpDown2;
        private Label label3;
        private Label label4;
        private Label label5;
        private NumericUpDown numericUpDown3;
        private GroupBox groupBox1;
        private CheckBox checkBox1;
        private Panel panel1;
        private GroupBox groupBox2;
        private Panel panel2;
        private MyComboBox comboBox1;
        private CheckBox checkBox2;
        private NumericUpDown numericUpDown4;
        private Label label6;
        private GroupBox groupBox3;
        private Label label7;
        private Label label8;
        private Button button3;
        private TextBox textBox1;
        private MyComboBox comboBox2;
        private Label label9;
        private Button button4;
        private System.ComponentModel.IContainer components = null;

        public FrmDwShowSet(Panel[] pan1, TextShadow ts, string[] strFont, DataRow ds2)
        {
            _ts = ts;
            _strText = strFont;
            _dr = ds2;
            _dr2 = ds2;
            _p1 = pan1;
            InitializeComponent();
        }

        //注入数据
        private void FrmDwShowSet_Load(object sender, EventArgs e)

        {
            // DW_XS wins when both flags are true; when neither is set, index 0 is selected.
            if (Convert.ToBoolean(_dr["DW_XS"]))
            {
                comboBox1.SelectedIndex = 1;
            }
            else if (Convert.ToBoolean(_dr["DW_FD"]))
            {
                comboBox1.SelectedIndex = 2;
            }
            else
            {
                comboBox1.SelectedIndex = 0;
            }
            ZnControl.MyShowText(((Control)this), _dr);
            numericUpDown1.Maximum = decimal.MaxValue;
            numericUpDown2.Maximum = decimal.MaxValue;
            numericUpDown3.Maximum = decimal.MaxValue;
            numericUpDown4.Maximum = decimal.MaxValue;
            textBox1.Text = (_ts.TextStr);
            // DW_GD must be a non-null value within Int16 range here, or Convert.ToInt16 throws.
            _tempGd = Convert.ToInt16(_dr["DW_GD"]);
        }

        //面板点击
        private void Panel_MouseClick(object sender, MouseEventArgs e)
        {
            // Needs at least 13 panels in _p1 (indexes 0 to 12). All of them lose their border
            // before the clicked one gets Fixed3D.
            for (int i1 = 0; i1 <= 12; i1++)
            {
                _p1[i1].BorderStyle = BorderStyle.None;
            }
            Panel p1 = ((Panel)sender);
            p1.BorderStyle = BorderStyle.Fixed3D;
            // The value is two Tags deep: the clicked panel's Tag is another Panel whose Tag holds
            // the number, so an inner Tag of "3" gives _tempGd 3.
            _tempGd = Convert.ToInt16(((Panel)(p1.Tag)).Tag);
        }

        //应用
        private void ButApply_Click(object sender, EventArgs e)
        {
            ApplySettings();//应用
        }

        //保存
        private void ButOk_Click(object sender, EventArgs e)
        {
            ApplySettings();//应用
            Close();//退出
        }

        //放弃退出
        private void ButCance_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 基本方法

        //应用
        private void ApplySettings()

        {
            //应用操作
            int i1 = comboBox1.SelectedIndex;
            // Index 1 sets only DW_XS, index 2 only DW_FD, and index 0 clears both, so at most one
            // flag is true after applying.
            _dr["DW_XS"] = i1 == 1;
            _dr["DW_FD"] = i1 == 2;
            for (int i2 = 0; i2 < _strText.Length; i2++)
            {
                _dr[_strText[i2]] = 0;
            }
            _dr["DW_KD"] = Convert.ToInt16(numericUpDown1.Value);
            // DW_GD keeps its stored value until a panel has been clicked.
            _dr["DW_GD"] = _tempGd;
            // The form's control values go into the row, then MyShowText pushes the row to _ts so
            // the preview updates. Apply leaves the dialog open; OK closes it.
            ZnControl.MyUpdText(this, _dr);
            ZnControl.MyShowText(((Control)_ts), _dr);
        }

        #endregion 基本方法
    }
}
