/*
 * Shows one outpatient settlement read-only: the constructor keeps the caller's hashtable, Load
 * copies its entries into the text boxes, and printing passes the same table to a report form.
 */
using System;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.NorbeNor.Frm;

namespace SylaFen.FrmMz
{
    public partial class Frm打印门诊结算单 : Form
    {

        public Frm打印门诊结算单(System.Collections.Hashtable hs)
        {
            // Replaces the empty table from the field initializer, before Load can read it.
            _hs = hs;
            InitializeComponent();
        }
        readonly System.Collections.Hashtable _hs = new System.Collections.Hashtable();
        private void Frm打印门诊结算单_Load(object sender, EventArgs e)
        {
            // Each key read here must exist: a missing key yields null, and ToString then throws,
            // stopping the load.
            T患者姓名.Text = _hs["患者姓名"].ToString();
            T患者性别.Text = _hs["患者性别"].ToString();
            T就诊时间.Text = _hs["就诊时间"].ToString();
            T家庭地址.Text = _hs["家庭地址"].ToString();
            T疾病代码.Text = _hs["诊断"].ToString();
            T医疗证号.Text = _hs["医疗证号"].ToString();
            T门诊就诊号.Text = _hs["就诊号"].ToString();
            T账户余额.Text = _hs["账户余额"].ToString();
            T门诊总费用.Text = _hs["门诊总费用"].ToString();
            T自费费用.Text = _hs["自费费用"].ToString();
            T家庭账户补助.Text = _hs["家庭账户补助"].ToString();
            T大额统筹补助.Text = _hs["大额统筹补助"].ToString();
            T西药费.Text = _hs["西药费"].ToString();
            T检查费.Text = _hs["检查费"].ToString();
            T本年度门诊次数.Text = _hs["本年度门诊次数"].ToString();
            T保内费用.Text = _hs["保内费用"].ToString();
            T起伏线.Text = _hs["起伏线"].ToString();
            T门诊统筹补助.Text = _hs["门诊统筹补助"].ToString();
            T其他费用.Text = _hs["其他费用"].ToString();
            T中药费.Text = _hs["中药费"].ToString();
            T治疗费.Text = _hs["治疗费"].ToString();
        }

        private void B打印报表_Click(object sender, EventArgs e)
        {
            // The report gets the whole table and a null DataTable; the modal form is disposed
            // after it closes.
            FrmYxTool1 frm = new FrmYxTool1("prt_Cf_cfqxqthj1", _hs, (System.Data.DataTable)null, "");
            frm.ShowDialog();
            frm.Dispose();
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
