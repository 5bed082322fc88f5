using System;
using System.Data;
using System.Windows.Forms;
using demo.Class;
using TorbeTro.SelteVia;

namespace demo.Frm
{
    /// <summary>上传医嘱清单：列出所选在院患者当天的费用（zy_cfq），把未上传的作为每日清单上传农合（MyScNh.WriteQD1），项目按四川农合对码的农合编码。</summary>
    public class Frm四川省农合清单上传 : Form
    {
        readonly DataRow _dr;
        readonly MyScNh _mi = new MyScNh();
        DataTable _dt;
        private DataGridView myDataGridView1;
        private TextBox T医生;

        public Frm四川省农合清单上传(DataRow dr)
        {
            _dr = dr;
            InitializeComponent();
            Text = "上传医嘱清单  医疗证号：" + dr["xx_ylzh"];
            Frm四川农合对码.ApplyTo(dr["id"]);
            _dt = _mi.GetToDayZycfq(dr["id"].ToString());
            myDataGridView1.DataSource = _dt;
        }

        private void B上传清单_Click(object sender, EventArgs e)
        {
            DataRow[] rows = _dt.Select("ISSC=0 or ISSC is null");
            if (rows.Length == 0)
            {
                ZnGeneral.JbMess("当天没有未上传的清单！");
                return;
            }
            _mi.WriteQD1(_dr["xx_ylzh"].ToString().Trim(), T医生.Text.Trim(), rows);
        }

        private void InitializeComponent()
        {
            this.myDataGridView1 = new DataGridView();
            this.T医生 = new TextBox();
            var tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("医生"));
            tool.Items.Add(new ToolStripControlHost(this.T医生));
            tool.Items.Add("上传清单[&S]", null, this.B上传清单_Click);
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
