/*
 * A dialog that switches one prescription row between first visit (初) and return visit (复) in its
 * CF_CFZ column, showing the patient name taken from CF_XM.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
    /// <summary>
    /// 初复诊选择
    /// </summary>
    public partial class Frm初复诊选择 : Form
    {

        /// <summary>
        /// 处方主表名
        /// </summary>
        public string _strCfz { get; set; }


        private System.Windows.Forms.RadioButton rdb复诊;
        private System.Windows.Forms.RadioButton rdb初诊;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyPanel panel4;
        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        readonly System.Data.DataRow row = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 初复诊选择
        /// </summary>
        public Frm初复诊选择(DataRow rowIn)
        {
            row = rowIn;
            InitializeComponent();
            label1.Text = "病人：" + row["CF_XM"];
            // Only the exact value 复 selects return visit; anything else, including an empty
            // value, shows 初诊.
            rdb复诊.Checked = row["CF_CFZ"].ToString() == "复";
            rdb初诊.Checked = !rdb复诊.Checked;
        }

        /// <summary>The visit (初/复) goes into the prescription's CF_CFZ.</summary>
        private void BtnSave_Click(object sender, System.EventArgs e)
        {
            // Only the in-memory row is changed; nothing is written to the database in this form.
            row["CF_CFZ"] = rdb复诊.Checked ? "复" : "初";
            DialogResult = DialogResult.OK;
        }
    }
}
