/*
 * Looks up a household by medical card number and plan type and fills read-only boxes with the
 * fields that come back. Load preselects "黔合" and Shown puts the cursor in the card box. The query
 * button clears the outputs and checks the input through MyClass.TextEmpty. It then passes the
 * trimmed card number to SylaFenClass.traceTargetB.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using SylaFen.Class;

namespace SylaFen.Frm
{
    public partial class Frm获取家庭信息 : Form
    {
        public Frm获取家庭信息()
        {
            InitializeComponent();
        }

        private void Frm获取家庭信息_Shown(object sender, EventArgs e)
        {
            T医疗证号.Focus();
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void B开始查询_Click(object sender, EventArgs e)
        {
            // Clearing first means a rejected or failed query leaves no values from the previous
            // lookup on screen.
            this.T家庭编号.Text = "";
            this.T户主姓名.Text = "";
            this.T住址.Text = "";
            this.T家庭帐户余额.Text = "";
            this.T户属性.Text = "";
            this.T参合状态.Text = "";
            this.T帐户状态.Text = "";
            Hashtable ht = new Hashtable() { { this.T医疗证号, "医疗证号" } };
            if (MyClass.TextEmpty(ht))
            {
                Hashtable httemp = SylaFenClass.traceTargetB(this.T医疗证号.Text.Trim(), this.T农合分类.Text);
                // A null result leaves every box empty and shows no message. Each key read below
                // must be present, or ToString is called on null and throws.
                if (httemp != null)
                {
                    this.T家庭编号.Text = httemp["家庭编号"].ToString();
                    this.T户主姓名.Text = httemp["户主姓名"].ToString();
                    this.T住址.Text = httemp["住址"].ToString();
                    this.T家庭帐户余额.Text = httemp["家庭帐户余额"].ToString();
                    this.T户属性.Text = httemp["户属性"].ToString();
                    this.T参合状态.Text = httemp["参合状态"].ToString();
                    this.T帐户状态.Text = httemp["帐户状态"].ToString();

                    ZnGeneral.JbMess("数据查询成功！");
                }
            }
        }

        private void Frm获取家庭信息_Load(object sender, EventArgs e)
        {
            // On a DropDownList, setting Text selects the matching item, so queries use "黔合" until
            // the user picks another plan.
            this.T农合分类.Text = "黔合";
        }
    }
}
