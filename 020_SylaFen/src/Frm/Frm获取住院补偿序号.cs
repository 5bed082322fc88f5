/*
 * Looks up a value from the patient name, medical-card number and scheme through
 * SylaFenClass.traceQueryTargetC. It shows that value in the read-only box labelled 补偿序号. Loading
 * preselects 黔合, and showing focuses the name box, which can only take focus once the form is
 * visible.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using SylaFen.Class;


namespace SylaFen.Frm
{
    public partial class Frm获取住院补偿序号 : Form
    {
        public Frm获取住院补偿序号()
        {
            InitializeComponent();
        }

        private void Frm获取住院补偿序号_Shown(object sender, EventArgs e)
        {
            T病人姓名.Focus();
        }

        //返回
        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B开始查询_Click(object sender, EventArgs e)
        {
            T个人编号.Text = "";
            Hashtable need = new Hashtable
                {
                    {T病人姓名,"病人姓名"},
                    {T医疗证号,"医疗证号"}
                };
            // Name and card number must pass MyClass.TextEmpty before the lookup runs. The success
            // message needs a non-empty result.
            if (MyClass.TextEmpty(need))
            {
                string 个人编号 = SylaFenClass.traceQueryTargetC(T病人姓名.Text, T医疗证号.Text, T农合分类.Text);
                T个人编号.Text = 个人编号;
                if (!string.IsNullOrEmpty(个人编号))
                {
                    ZnGeneral.JbMess("数据查询成功！");
                }
            }
        }

        private void Frm获取住院补偿序号_Load(object sender, EventArgs e)
        {
            T农合分类.Text = "黔合";
        }
    }
}
