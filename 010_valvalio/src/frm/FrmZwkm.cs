/*
 * A subject edit dialog. The caller passes {kind, name, note, id} and the subject table. The
 * editors show the first three values, and the id decides whether saving updates that row or adds
 * a new one. A successful save closes with OK, which FrmZwgl uses as the signal to reload its
 * tree.
 */
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace valvalio.frm
{
    public partial class FrmZwkm : Form
    {
        private readonly DataTable dtkem;
        private const string _strTable = "HZ_ZWMAIN";
        private readonly string _strTitle = "";
        private readonly string _strKeyId = "";

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyTextBox OptB2;
        private TorbeTro.MyControl.MyTextBox OptB1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox OptB0;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmZwkm(string[] strAry, DataTable Dtp, string s)
        {
            dtkem = Dtp;
            _strTitle = s;
            // strAry must hold at least four items; an empty id at index 3 means a new subject.
            _strKeyId = strAry[3];
            InitializeComponent();
            OptB0.Text = strAry[0];
            OptB1.Text = strAry[1];
            OptB2.Text = strAry[2];
            // For example, the title 科目 gives the caption 科目设置.
            Text = _strTitle + "设置";
        }

        /// <summary>Saves the subject (HZ_ZWMAIN): a new one when no key was given.</summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (OptB1.Text.Trim().Length == 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("科目名称不能为空！");
                return;
            }
            // An existing row is reused only when an id was given and found in the table.
            // Otherwise a new row is built and added.
            DataRow[] drs = dtkem.Select("id=" + TorbeTro.SelteVia.ZnGeneral.GetValueInt(_strKeyId));
            DataRow dr = _strKeyId.Length > 0 && drs.Length > 0 ? drs[0] : dtkem.NewRow();
            dr["kmlb"] = OptB0.Text;
            dr["kmmc"] = OptB1.Text.Trim();
            dr["kmbz"] = OptB2.Text.Trim();
            if (dr.RowState == DataRowState.Detached) dtkem.Rows.Add(dr);
            if (new valvalio.MyClass.MyCommon().FunInsertUpdateAll(_strTable, "保存", dtkem)) DialogResult = DialogResult.OK;
        }
    }
}
