/*
 * A settings form for statistics push with a toolbar, text boxes and labels laid out by the
 * designer; the constructor only builds the controls.
 */
namespace TorbeTro.ZnForm
{
    /// <summary>
    /// 统计设置
    /// </summary>
    public partial class Frm统计推送 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox2;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox2;

        /// <summary>
        /// 统计设置
        /// </summary>
        public Frm统计推送()
        {
            InitializeComponent();
        }

        private void ToolStripButton1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Close disposes a form that was shown modelessly; for a form shown with ShowDialog it
        /// only hides it and sets DialogResult to Cancel.
        /// </summary>
        private void BtnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
