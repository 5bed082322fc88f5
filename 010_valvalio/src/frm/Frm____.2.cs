using System;
using System.Data;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class Frm字典编辑 : Form
    {
        private string sGrid = "";
        private string strDeliveryNoteID = "";
        DataRow dr;
        readonly string runtable;
        DataTable dtable;
        /// <summary>
        /// Mode value from the caller's third argument; the form keeps it unchanged for its whole
        /// life.
        /// </summary>
        readonly int editMode;

        private TorbeTro.MyControl.MyPanel pnlMain;
        private Button btnSave;
        private Button btnExit;
        private Label label1;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private Label label4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="running"></param>
        /// <param name="runT"></param>
        /// <param name="D0"></param>
        public Frm字典编辑(DataRow running, string runT, int D0)
        {
            // The row, table name and mode are kept before InitializeComponent so the designer
            // code can already see them.
            dr = running;
            runtable = runT;
            editMode = D0;
            InitializeComponent();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>The row's first three columns (after id) into the boxes; labels name them.</summary>
        private void Frm字典编辑_Load(object sender, EventArgs e)
        {
            dtable = dr.Table;
            label4.Text = runtable + (editMode == 0 ? " 新增" : " 修改");
            Label[] labels = { label1, label2, label3 };
            TextBox[] boxes = { textBox1, textBox2, textBox3 };
            int i = 0;
            foreach (DataColumn dc in dtable.Columns)
            {
                if (dc.ColumnName.ToLower() == "id" || i > 2) continue;
                labels[i].Text = dc.ColumnName;
                boxes[i].Tag = dc.ColumnName;
                boxes[i++].Text = dr[dc].ToString();
            }
        }

        /// <summary>Saves the row into runtable (editMode 0: a new row).</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (TextBox t in new TextBox[] { textBox1, textBox2, textBox3 })
                if (t.Tag != null) dr[t.Tag.ToString()] = t.Text.Trim();
            if (editMode == 0) dtable.Rows.Add(dr);
            if (new valvalio.MyClass.MyCommon().FunInsertUpdateAll(runtable, "保存", dtable)) DialogResult = DialogResult.OK;
        }
    }
}
