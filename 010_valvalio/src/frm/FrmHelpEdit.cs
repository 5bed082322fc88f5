/*
 * Edits one help row whose table is saved as sy_help. On load, five columns are copied into five
 * text boxes. On save, they are copied back and the row's whole table is written through
 * FunInsertUpdateAll. When runStr is "ADD", the row is first appended to its table, so a new topic
 * starts as a detached row from NewRow.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmHelpEdit : Form
    {
        private DataRow dr;
        private readonly string runStr = "";

        private TextBox textBox1;
        private Label label1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private TextBox textBox3;
        private Label label4;
        private TextBox textBox4;
        private Label label5;
        private TextBox textBox5;
        private Button btnSave;
        private Button btnExit;
        private TorbeTro.MyControl.MyPanel pnlMain;
        private System.ComponentModel.IContainer components = null;

        public FrmHelpEdit(DataRow dr,string runStr)
        {
            this.dr = dr;
            this.runStr = runStr;
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Pairs with Boxes by index: he_lb↔textBox1, he_sxh↔textBox2, he_bt↔textBox3,
        /// he_gjz↔textBox4, he_nr↔textBox5. Reordering either array breaks the load and save loops.
        /// </summary>
        private static readonly string[] Cols = { "he_lb", "he_sxh", "he_bt", "he_gjz", "he_nr" };

        /// <summary>
        /// Builds a new array on every access, always in the order that matches Cols.
        /// </summary>
        private TextBox[] Boxes => new[] { textBox1, textBox2, textBox3, textBox4, textBox5 };

        private void FrmHelpEdit_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < Cols.Length; i++) Boxes[i].Text = dr[Cols[i]].ToString();
        }

        /// <summary>Writes the boxes into the row and saves it to sy_help (runStr ADD: a new topic).</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // textBox3 holds he_bt, the title. Saving stops here if it is blank.
            if (textBox3.Text.Trim().Length == 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("标题不能为空！");
                return;
            }
            // Index 1 (he_sxh) is stored as an int through GetValueInt; every other column is
            // stored as the box text.
            for (int i = 0; i < Cols.Length; i++) dr[Cols[i]] = i == 1 ? (object)TorbeTro.SelteVia.ZnGeneral.GetValueInt(textBox2.Text) : Boxes[i].Text;
            // A row that already belongs to its table cannot be added again, because
            // DataRowCollection.Add throws. So "ADD" must come with a detached row.
            if (runStr == "ADD") dr.Table.Rows.Add(dr);
            // If the save fails, DialogResult stays unset and the dialog remains open.
            if (new valvalio.MyClass.MyCommon().FunInsertUpdateAll("sy_help", "保存", dr.Table)) DialogResult = DialogResult.OK;
        }
    }
}
