/*
 * Queries a personal number from the name, medical-card number and scheme, and shows it in one
 * read-only box. The box is cleared before each query. The success message appears only when a
 * non-empty number comes back.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using SylaFen.Class;


namespace SylaFen.Frm
{
    public partial class Frm获取个人编号 : Form
    {
        public Frm获取个人编号()
        {
            InitializeComponent();
        }

        private void Frm获取个人编号_Shown(object sender, EventArgs e)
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
            if (MyClass.TextEmpty(need))
            {
                string 个人编号 = SylaFenClass.traceQueryTargetA(T病人姓名.Text, T医疗证号.Text, T农合分类.Text);
                // The result is written even when null or empty, so a lookup that finds nothing
                // leaves the box blank.
                T个人编号.Text = 个人编号;
                if (!string.IsNullOrEmpty(个人编号))
                {
                    ZnGeneral.JbMess("数据查询成功！");
                }   
            }
        }

        private void Frm获取个人编号_Load(object sender, EventArgs e)
        {
            T农合分类.Text = "黔合";
        }
    }
}
