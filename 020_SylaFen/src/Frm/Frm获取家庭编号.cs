/*
 * Looks up a household number from a medical card number and plan type. Load preselects "黔合" and
 * Shown focuses the card box. The query button sends the untrimmed card text to
 * SylaFenClass.traceQueryTargetB, but only once MyClass.TextEmpty accepts the input.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using SylaFen.Class;

namespace SylaFen.Frm
{
    public partial class Frm获取家庭编号 : Form
    {
        public Frm获取家庭编号()
        {
            InitializeComponent();
        }

        private void Frm获取家庭编号_Shown(object sender, EventArgs e)
        {
            T医疗证号.Focus();
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void B开始查询_Click(object sender, EventArgs e)
        {
            this.T个人编号.Text = "";
            Hashtable ht = new Hashtable() { { this.T医疗证号, "医疗证号" } };
            if (MyClass.TextEmpty(ht))
            {
                string sqr家庭编号 = SylaFenClass.traceQueryTargetB(this.T医疗证号.Text, this.T农合分类.Text);
                // The result lands in T个人编号, the box labelled 家庭编号, even when empty, so a miss
                // just leaves it blank.
                this.T个人编号.Text = sqr家庭编号;
                if (!string.IsNullOrEmpty(sqr家庭编号))
                {
                    ZnGeneral.JbMess("数据查询成功！");
                }
            }
        }

        private void Frm获取家庭编号_Load(object sender, EventArgs e)
        {
            this.T农合分类.Text = "黔合";
        }
    }
}
