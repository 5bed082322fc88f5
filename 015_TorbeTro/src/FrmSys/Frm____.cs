using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TorbeTro.FrmSys
{
    public partial class Frm单位设置 : Form
    {
        #region  ==Init==
        /// <summary>
        /// 内存ＤＴ
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// dt is a working table held in memory and is not tied to any binding shown here.
        /// </summary>
        public Frm单位设置()
        {
            InitializeComponent();
        }
        #endregion

        #region  ==方法==    
        #endregion

        #region  ==事件==
        private void myButtonPelmenia2_Click(object sender, EventArgs e)
        {
            // Close only; this handler saves nothing.
            Close();
        }
        #endregion
    }
}
