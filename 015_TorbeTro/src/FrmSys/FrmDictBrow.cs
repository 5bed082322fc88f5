/*
 * Dockable window for browsing dictionary entries. A tree lists the distinct JC_DICTYY values from
 * JC_DICT. Clicking a node loads that type's entries into the grid through the shared
 * BindingSource. The label under the grid follows the source's current row, refreshed after each
 * load and on each cell click.
 */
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
        /// One instance for the form's life, so the grid and H11 read the same current position.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        public FrmDictBrow()
        {
            InitializeComponent();

        }
        #endregion

        #region  ==方法==      
        /// <summary>Shows the current row (code, name) under the grid.</summary>
        private void H11()
        {
            // The pattern match leaves the label unchanged when there is no current row, as with
            // an empty type.
            if (bs.Current is DataRowView v) label1.Text = "编码：" + v["JC_DICTBM"] + "  名称：" + v["JC_DICTMC"];
        }

        /// <summary>null: fills the tree with the dictionary types; a node: lists that type's entries.</summary>
        private void D0(TreeNode node)
        {
            if (node == null)
            {
                foreach (DataRow dr in MyDataConnection.RunSqlCommon.GetDataTableSql("select distinct JC_DICTYY from JC_DICT order by JC_DICTYY").Rows)
                    treeView1.Nodes.Add(dr[0].ToString()).Tag = dr[0];
                return;
            }
            // The node's Tag holds the raw JC_DICTYY value, converted here by GetValueInt.
            menuTable = SelteVia.ZnGeneral.GetDictDt(SelteVia.ZnGeneral.GetValueInt(node.Tag));
            bs.DataSource = menuTable;
            dataGridView2.DataSource = bs;
            H11();
        }
        #endregion

        #region  ==事件==
        private void myButtonPelmenia2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)     //显示详细信息
        {
            H11();
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            D0(e.Node);
        }
        #endregion
    }
}
