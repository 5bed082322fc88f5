using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace TorbeTro.FrmSys
{
    /// <summary>
    /// 字典浏览
    /// </summary>
    public partial class FrmDictBrow : DockContent
    {


        #region  ==Init==
        DataTable menuTable;
        /// <summary>
        /// Readonly, so one binding source lasts as long as the form.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        public FrmDictBrow()
        {
            InitializeComponent();

        }
        #endregion

        #region  ==方法==      
        #endregion

        #region  ==事件==
        private void myButtonPelmenia2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)     //显示详细信息
        {
            // Any cell click refreshes the detail view, header cells included.
            H11();
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The clicked node is passed on, so this works even before the node is selected.
            D0(e.Node);
        }
        #endregion
    }
}
