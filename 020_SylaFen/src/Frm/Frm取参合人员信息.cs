using System;
using System.Windows.Forms;
using SylaFen.Class;

namespace SylaFen.Frm
{
    /// <summary>获取参合人员信息：按医疗证号查询家庭参合人员（追溯查询Y）。</summary>
    public class Frm取参合人员信息 : Form
    {
        private TextBox T医疗证号;
        private ComboBox T农合分类;
        private DataGridView Grid;

        public Frm取参合人员信息()
        {
            InitializeComponent();
        }

        private void B查询_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(T医疗证号.Text.Trim()))
                Grid.DataSource = SylaFenClass.traceQueryTargetY(T医疗证号.Text.Trim(), T农合分类.Text);
        }

        private void InitializeComponent()
        {
            this.T医疗证号 = new TextBox();
            this.T农合分类 = new ComboBox();
            this.Grid = new DataGridView();
            var tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("医疗证号"));
            tool.Items.Add(new ToolStripControlHost(this.T医疗证号));
            tool.Items.Add(new ToolStripLabel("农合分类"));
            tool.Items.Add(new ToolStripControlHost(this.T农合分类));
            tool.Items.Add("查询[&F]", null, this.B查询_Click);
            tool.Items.Add("返回[&X]", null, (s, e) => Close());
            this.T农合分类.DropDownStyle = ComboBoxStyle.DropDownList;
            this.T农合分类.Items.AddRange(new object[] { "黔合", "百合" });
            this.T农合分类.SelectedIndex = 0;
            this.Grid.Dock = DockStyle.Fill;
            this.Grid.ReadOnly = true;
            this.Grid.AllowUserToAddRows = false;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.Grid);
            this.Controls.Add(tool);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "获取参合人员信息";
        }
    }
}
