/*
 * A dialog that edits the setting 处方疗法关系设置 as a string of four 0/1 characters, one per checkbox in
 * a fixed order: 正常选中, 不可选, 替代, 本次禁用.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro.MyControl;
using valvalio.MyClass;


namespace ZnCfgl.Forms
{
    /// <summary>
    /// 处方疗法关系设置
    /// </summary>
    public partial class RelationSettingsForm : Form
    {
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyButtonPelmenia btnCancel;
        private TorbeTro.MyControl.MyButtonPelmenia btnConfirm;
        private TorbeTro.MyControl.MyPanel MyPanel1;
        private TorbeTro.MyControl.MyPanel MyPanel2;
        private System.Windows.Forms.CheckBox cb正常选中;
        private System.Windows.Forms.CheckBox cb不可选;
        private System.Windows.Forms.CheckBox cb替代;
        private System.Windows.Forms.CheckBox cb本次禁用;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        readonly MyCommon my = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 处方疗法关系设置
        /// </summary>
        public RelationSettingsForm()
        {
            InitializeComponent();
            string v = Configuration.Models.Cfgl.GetSySet("处方疗法关系设置");
            System.Windows.Forms.CheckBox[] cbs = { cb正常选中, cb不可选, cb替代, cb本次禁用 };
            // Only the character 1 checks a box. Positions beyond the end of the stored string
            // leave boxes unchecked, except the first, which is checked. So an empty value checks
            // only 正常选中, and 0110 checks 不可选 and 替代.
            for (int i = 0; i < cbs.Length; i++) cbs[i].Checked = i < v.Length ? v[i] == '1' : i == 0;
        }

        /// <summary>The four choices are saved as the setting 处方疗法关系设置 (one 0/1 each).</summary>
        void btnConfirm_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox[] cbs = { cb正常选中, cb不可选, cb替代, cb本次禁用 };
            // The array must keep the constructor's order, because position alone ties each
            // character to its box. Four boxes always give a four-character value, such as 1000.
            Configuration.Models.Cfgl.SetSySet("处方疗法关系设置", string.Concat(System.Array.ConvertAll(cbs, c => c.Checked ? "1" : "0")));
            DialogResult = DialogResult.OK;
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
