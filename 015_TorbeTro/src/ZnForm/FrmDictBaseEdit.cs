/*
 * Modal editor for one dictionary row. On load the row's values fill myPanel1's controls. OK
 * copies them back into the row and saves it with the mode given at construction (NEW or UPD from
 * FrmDictBaseBrow), then clears the table's dictionary cache and closes. Cancel closes without
 * touching the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm

{
    public partial class FrmDictBaseEdit : Form

    {
        private readonly DataTable _dt;
        private DataRow _dr;
        private readonly string _updIf;
        private readonly string _tableName;
        private DataTable _tableTemp;
        private readonly string _sType;
        private MyTextBox myTextBox1;
        private MyTextBox myTextBox2;
        private MyTextBox myTextBox3;
        private MyTextBox myTextBox4;
        private Label label1;
        private MyPanel myPanel1;
        private Label label2;
        private MyTextBox myTextBox5;
        private Label label3;
        private Label label4;
        private Label label5;
        private Button button1;
        private Button button2;
        private System.ComponentModel.IContainer components = null;

        public FrmDictBaseEdit(DataRow dr, string strText, string tableName, string updIf)

        {
            _dr = dr;
            _updIf = updIf;
            // Taking the row's own table works even for a new row that was never added to it.
            _dt = dr.Table;
            _sType = strText;
            _tableName = tableName;
            InitializeComponent();
        }

        private void FrmDictBaseEdit_Load(object sender, EventArgs e)
        {
            myTextBox1.Focus();
            ZnControl.MyShowText(myPanel1, _dr);
        }

        //ok,修改数据
        private void ButOk_Click(object sender, EventArgs e)
        {
            // The order matters: the row is filled from the panel, then saved, and only then is
            // the cache for _tableName cleared.
            ZnControl.MyUpdText(myPanel1, _dr);
            ZnControl.MySaveRow(_dr, _updIf);
            ZnDataBase.dbDictClass.ClearnCache(_tableName);
            Close();
        }

        //取消
        private void ButCance_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
