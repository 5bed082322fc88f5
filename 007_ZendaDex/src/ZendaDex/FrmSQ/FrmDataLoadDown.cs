/*
 * A dialog holding a toolbar and a grid that, in the code here, creates a MyCommon helper before
 * InitializeComponent builds its controls and closes itself when its close handler runs.
 */
namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using valvalio.MyContral;
    using TorbeTro;

    public partial class FrmDataLoadDown : Form
    {
        private DataTable table;
        private string[] items;
        private string currentValue;
        private TorbeTro.MyControl.MyPanel panel1;
        private BraraRen.MyContral.MyDataGridView dataGridView;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private readonly valvalio.MyClass.MyCommon common;
        private IContainer components;

        public FrmDataLoadDown()
        {
            this.common = new valvalio.MyClass.MyCommon();
            this.InitializeComponent();
        }

        /// <summary>
        /// Close on a form shown with ShowDialog leaves DialogResult at Cancel for the caller.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
