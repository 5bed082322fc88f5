/*
 * An edit dialog for one HZ_TXL entry. The constructor keeps the row (null when adding), the
 * address book table used to offer categories, and the mode. LoadEntry fills the category combo
 * box and, when editing, the entry's fields. btnSave runs a parameterized insert or update and
 * sets DialogResult to OK, which closes the modal dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;


namespace TorbeTro.ZnForm
{
    public partial class FrmSmsDedit : Form
    {
        public string RunStr { get; set; }
        private DataRow Dr;
        private readonly DataTable DtTable;
        private readonly string strEdit;
        private MyPanel panel1;
        private Label label1;
        private Label label2;
        private MyComboBox myComboBox1;
        private MyTextBox myTextBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSave;
        private ToolStripButton btnClose;
        private System.ComponentModel.IContainer components = null;

        public FrmSmsDedit(DataRow _Dr, DataTable _DtTable, string _strEdit)
        {
            this.Dr = _Dr;
            this.DtTable = _DtTable;
            // Trimmed and upper-cased, so "add" or " ADD " both count as "ADD"; the mode must not
            // be null.
            this.strEdit = _strEdit.ToUpper().Trim();
            this.InitializeComponent();
        }

        /// <summary>The entry's 类别 and 号码; the 类别 the address book holds to choose from.</summary>
        private void LoadEntry(object sender, EventArgs e)
        {
            // ToTable(true, "类别") keeps each category once. A null table gives an empty list.
            // DBNull turns into "", so empty and null categories are both left out of the combo
            // box.
            foreach (DataRow r in DtTable == null ? new DataRow[0] : new DataView(DtTable).ToTable(true, "类别").Select())
                if (r[0].ToString() != "") myComboBox1.Items.Add(r[0].ToString());
            // In add mode there is no row, so the fields stay blank.
            if (Dr == null) return;
            myComboBox1.Text = Dr["类别"].ToString();
            myTextBox1.Text = Dr["号码"].ToString();
        }

        /// <summary>保存: a new entry of the address book (HZ_TXL), or the entry edited.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // In ADD mode @id is 0 and the insert does not use it. In edit mode Dr must not be
            // null, since its "id" is read here.
            var ps = new[] { new System.Data.SqlClient.SqlParameter("@fz", myComboBox1.Text.Trim()), new System.Data.SqlClient.SqlParameter("@sj", myTextBox1.Text.Trim()),
                new System.Data.SqlClient.SqlParameter("@id", strEdit == "ADD" ? (object)0 : Dr["id"]) };
            // A new entry gets an empty xm, so its 姓名 column is blank.
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql(strEdit == "ADD" ? "insert into HZ_TXL (xm, fz, sj) values ('', @fz, @sj)" : "update HZ_TXL set fz=@fz, sj=@sj where id=@id", ps);
            // FrmSms.EditBook does not check this result; it reloads the book either way.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
