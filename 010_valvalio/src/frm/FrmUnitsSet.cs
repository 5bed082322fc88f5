using System;
using System.Data;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmUnitsSet : Form
    {
        private TorbeTro.MyControl.MyPanel pnlMain;
        private TorbeTro.MyControl.MyButtonPelmenia btnOk;
        private TorbeTro.MyControl.MyButtonPelmenia btnExit;
        private Label lblUnit;
        private TextBox txtUnit;
        private TorbeTro.MyControl.MyPanel pnlButtons;
        /// <summary>
        /// Starts null until a row is given to edit.
        /// </summary>
        private DataRow currentRow = null;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数

        public FrmUnitsSet()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without applying the unit text.
            this.Close ();
        }
    }
}
