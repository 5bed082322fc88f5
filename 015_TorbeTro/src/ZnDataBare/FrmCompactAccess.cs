/*
 * A form for reclaiming space in an Access database, with its own DataBr instance for the database
 * work; the constructor only builds the controls laid out by the designer.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;

namespace TorbeTro.ZnDataBare
{
    /// <summary>
    /// MsAccess数据库空间整理
    /// </summary>
    public partial class FrmCompactAccess : Form
    {
        /// <summary>
        /// Created with the form, so each opening gets its own DataBr.
        /// </summary>
        private readonly DataBr _dataBr = new DataBr();
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// MsAccess数据库空间整理
        /// </summary>
        public FrmCompactAccess()
        {
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
        }
    }
}
