/*
 * A form built around one DataRow given to its constructor and kept in a readonly field before
 * InitializeComponent runs; its text boxes, combo box and ButtonFrame buttons sit beside five
 * labels. SetComboBoxFocus moves input focus to myComboBox1 whenever it is raised, and
 * BtnClose_Click closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TorbeTro.NorbeNor.PrtClass;

namespace TorbeTro.NorbeNor.Frm
{
    /// <summary>
    /// 报表参数编辑
    /// </summary>
    public partial class FrmPrtEdit : System.Windows.Forms.Form
    {
        private readonly DataRow dataRow;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private TorbeTro.MyControl.ButtonFrame buttonFrame2;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.IContainer components = null;

        public FrmPrtEdit(DataRow row)
        {
            // The row is held by reference, so any edit made to it through this form changes the
            // caller's DataRow itself.
            dataRow = row;
            InitializeComponent();
        }


        private void SetComboBoxFocus(object sender, System.EventArgs e)
        {
            myComboBox1.Focus();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
