using System;
using System.Data;
using System.Windows.Forms;
using TeltaVo.MyClass;
using TorbeTro.SelteVia;

namespace TeltaVo.ScFrm
{
    /// <summary>四川农合参合人员查询（入院登记的参保查询，001 MzClass）：按个人编码、身份证或姓名向农合中心查询
    /// （InterfacClass.MyQueryPersoninfo），确定后 _dr 为所选人员。</summary>
    public class Frm查询参保人信息 : Form
    {
        public DataRow _dr;
        private ComboBox T查询条件;
        private TextBox T查询值;
        private DataGridView myDataGridView1;

        public Frm查询参保人信息()
        {
            InitializeComponent();
        }

        private void B查询_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(T查询值.Text.Trim()))
            {
                ZnGeneral.JbMess("请输入查询内容！");
                return;
            }
            myDataGridView1.DataSource = InterfacClass.MyQueryPersoninfo(T查询条件.Text, T查询值.Text.Trim());
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            _dr = (myDataGridView1.CurrentRow?.DataBoundItem as DataRowView)?.Row;
            if (_dr == null)
            {
                ZnGeneral.JbMess("请选择人员后继续！");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.T查询条件 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(80, 12), Width = 110 };
            this.T查询值 = new TextBox { Location = new System.Drawing.Point(200, 12), Width = 180 };
            this.myDataGridView1 = new DataGridView { Location = new System.Drawing.Point(10, 45), Size = new System.Drawing.Size(680, 280), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.T查询条件.Items.AddRange(new object[] { "个人编码", "身份证", "姓名" });
            this.T查询条件.SelectedIndex = 0;
            var b查询 = new Button { Text = "查询", Location = new System.Drawing.Point(390, 10) };
            var b确定 = new Button { Text = "确定", Location = new System.Drawing.Point(520, 335) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(605, 335), DialogResult = DialogResult.Cancel };
            b查询.Click += new EventHandler(this.B查询_Click);
            b确定.Click += new EventHandler(this.B确定_Click);
            this.myDataGridView1.CellDoubleClick += (s, e) => B确定_Click(s, e);
            this.Controls.AddRange(new Control[] { new Label { Text = "查询条件", Location = new System.Drawing.Point(15, 15), AutoSize = true }, this.T查询条件, this.T查询值, b查询,
                this.myDataGridView1, b确定, b返回 });
            this.ClientSize = new System.Drawing.Size(700, 370);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "查询参保人信息";
        }
    }
}
