/*
 * A modal dialog that collects a settlement period, a scheme and a category, and on OK hands their
 * codes to the caller through RunHs.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace SylaFen.FrmYb
{
    public partial class Frm清算申请查询打印 : Form
    {
        public Frm清算申请查询打印()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only on OK, so it is null after Cancel. Callers read it only after OK.
        /// </summary>
        public Hashtable RunHs { set; get; }

        private void Frm清算申请查询打印_Load(object sender, EventArgs e)
        {
            //非空录入或者下拉菜单
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            // Selects the first item so that a code is always chosen.
            comboBox2.Text = comboBox2.GetItemText(comboBox2.Items[0]);
        }

        //提取数据传递到下个窗体
        private void Bok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Hashtable hs = new Hashtable();
            // The month is kept as six digits, year then month. For the combo boxes only the text
            // before the underscore is kept, so 3_居民 gives 3 and YD31_异地医疗 gives YD31.
            hs.Add("清算期号", dateTimePicker1.Value.ToString("yyyyMM"));
            hs.Add("社会保险办法", comboBox1.Text.Split('_')[0]);
            hs.Add("清算类别", comboBox2.Text.Split('_')[0]);
            RunHs = hs;
            Close();
        }

        //取消
        private void Bcancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Frm清算申请查询打印_Shown(object sender, EventArgs e)
        {
            dateTimePicker1.Focus();
        }

    }
}
