using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnybInterface.MainFrm
{
    /// <summary>医保项目对码：在下载的医保目录（strTable）里按编码、名称、拼音码查找项目的医保编码。</summary>
    public class Frm药品对码 : DockContent
    {
        readonly string _strBm, _strMc, _strPy;
        readonly BindingSource _bs = new BindingSource();
        private ToolStripTextBox T检索;
        private DataGridView myDataGridView1;

        public Frm药品对码(string strTable, string strBm, string strMc, string strPy, int iLx)
        {
            _strBm = strBm;
            _strMc = strMc;
            _strPy = strPy;
            InitializeComponent();
            _bs.DataSource = MySql.GetDataTable("*", strTable, "");
        }

        private void T检索_TextChanged(object sender, EventArgs e)
        {
            string s = T检索.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]");
            _bs.Filter = s.Length == 0 ? null : string.Format("{0} like '{3}%' or {1} like '%{3}%' or {2} like '{3}%'", _strBm, _strMc, _strPy, s);
        }

        private void InitializeComponent()
        {
            this.T检索 = new ToolStripTextBox();
            this.myDataGridView1 = new DataGridView();
            var tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("检索（编码、名称、拼音码）"));
            tool.Items.Add(this.T检索);
            tool.Items.Add("返回[&X]", null, (s, e) => Close());
            this.T检索.TextChanged += new EventHandler(this.T检索_TextChanged);
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.DataSource = this._bs;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(tool);
            this.Text = "医保项目对码";
        }
    }
}
