using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace SylaFen.Frm
{
    /// <summary>
    /// 信息显示：把一条返回信息（DataRow 或 Hashtable）逐项列成 项目/内容，确定返回 OK；
    /// 录入时（bEdit）内容可改，关闭后 RunHs 按项目给出内容。The insurance dialogs that show a reply or take named values derive from it.
    /// </summary>
    public class FrmXxView : Form
    {
        protected DataGridView Grid;
        protected ToolStrip Tool;
        public Hashtable RunHs = new Hashtable();

        protected FrmXxView(string strCaption)
        {
            InitializeComponent();
            Text = strCaption;
        }

        public FrmXxView(string strCaption, DataRow dr) : this(strCaption)
        {
            foreach (DataColumn dc in dr.Table.Columns)
                Grid.Rows.Add(dc.ColumnName, dr[dc].ToString());
        }

        public FrmXxView(string strCaption, IDictionary hs, bool bEdit = false) : this(strCaption)
        {
            foreach (DictionaryEntry de in hs)
                Grid.Rows.Add(de.Key, Convert.ToString(de.Value));
            Grid.Columns[1].ReadOnly = !bEdit;
            FormClosing += (s, e) =>
            {
                foreach (DataGridViewRow r in Grid.Rows)
                    RunHs[r.Cells[0].Value] = Convert.ToString(r.Cells[1].Value);
            };
        }

        private void InitializeComponent()
        {
            this.Tool = new ToolStrip();
            this.Grid = new DataGridView();
            this.Tool.Items.Add("确定", null, (s, e) => { DialogResult = DialogResult.OK; });
            this.Tool.Items.Add("返回", null, (s, e) => { DialogResult = DialogResult.Cancel; });
            this.Grid.Dock = DockStyle.Fill;
            this.Grid.AllowUserToAddRows = false;
            this.Grid.RowHeadersVisible = false;
            this.Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Grid.Columns.Add("项目", "项目");
            this.Grid.Columns.Add("内容", "内容");
            this.Grid.Columns[0].ReadOnly = true;
            this.Grid.Columns[1].ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.Tool);
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
