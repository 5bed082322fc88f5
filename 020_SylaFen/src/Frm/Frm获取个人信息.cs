/*
 * Looks up one enrolled person from the name, medical-card number and scheme chosen in the
 * drop-down, then fills six read-only boxes from the table that comes back. Loading preselects 黔合
 * and showing moves focus to the name box. Each query clears the result boxes first, so a lookup
 * that returns null leaves them blank rather than showing the previous person.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using SylaFen.Class;


namespace SylaFen.Frm
{
    public partial class Frm获取个人信息 : Form
    {
        public Frm获取个人信息()
        {
            InitializeComponent();
        }

        private void Frm获取个人信息_Shown(object sender, EventArgs e)
        {
            T参合人姓名.Focus();
        }

        //返回
        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B开始查询_Click(object sender, EventArgs e)
        {
            T个人编号.Text = "";
            T性别.Text = "";
            T身份证号.Text = "";
            T人属性.Text = "";
            T参合状态.Text = "";
            T住址.Text = "";
            // Maps each required input box to the name shown for it. The lookup runs only when
            // MyClass.TextEmpty returns true for this map.
            Hashtable need = new Hashtable
                {
                    {T参合人姓名,"参合人姓名"},
                    {T医疗证号,"医疗证号"}
                };
            if (MyClass.TextEmpty(need))
            {
                Hashtable dt = SylaFenClass.traceTargetA(T参合人姓名.Text, T医疗证号.Text, T农合分类.Text);
                if (dt != null)
                {
                    T个人编号.Text = dt["个人编号"].ToString();
                    T性别.Text = dt["性别"].ToString();
                    T身份证号.Text = dt["身份证号"].ToString();
                    T人属性.Text = dt["人属性"].ToString();
                    T住址.Text = dt["住址"].ToString();
                    T参合状态.Text = dt["参合状态"].ToString();
                    ZnGeneral.JbMess("数据查询成功！");
                }
            }
        }

        private void Frm获取个人信息_Load(object sender, EventArgs e)
        {
            T农合分类.Text = "黔合";
        }
    }
}
