using System;
using System.Data;
using System.Windows.Forms;
using SelraNia.MyClass;
using TorbeTro.MyDataConnection;

namespace SelraNia.FrmZy
{
    /// <summary>江西农合住院费用上传：列出患者的住院费用（zy_cfq），全部明细上传农合（MyIclass.JxZymxUp）。</summary>
    public class Frm住院费用上传 : Form
    {
        readonly DataRow _dr;
        readonly DataTable _dtCfq;
        private DataGridView myDataGridView1;

        public Frm住院费用上传(DataRow dr)
        {
            _dr = dr;
            InitializeComponent();
            Text = "住院费用上传  住院号：" + dr["ZYH"];
            _dtCfq = MySql.GetDataTable("*", "zy_cfq", "glid=" + Convert.ToInt64(dr["id"]), "ID");
            myDataGridView1.DataSource = _dtCfq;
        }

        private void B上传_Click(object sender, EventArgs e)
        {
            new MyIclass().JxZymxUp(_dr["ZYH"].ToString(), _dtCfq);
        }

        private void InitializeComponent()
        {
            this.myDataGridView1 = new DataGridView();
            var tool = new ToolStrip();
            tool.Items.Add("费用上传[&S]", null, this.B上传_Click);
            tool.Items.Add("返回[&X]", null, (s, e) => Close());
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.AllowUserToAddRows = false;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(tool);
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
