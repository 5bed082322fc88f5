using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
using CfWebCall.WebReference;
using TorbeTro.MyControl;
using TorbeTro.MyClass;

namespace CfWebCall.BlMz
{
    /// <summary>
    /// 病历模板
    /// </summary>
    public partial class FrmBlMz : Form
    {
        private DataTable _dt1;
        private readonly Index _ws = new Index();//WEBservicec
        readonly MyCommon _CComm = new MyCommon();
        DataTable _dtT1 = new DataTable();
        private Dictionary<string, string> _myDictionary1;
        private ModelUSER _ucM = new ModelUSER();
        private readonly BindingSource _bindingSource = new BindingSource();

        /// <summary>
        /// FrmSh passes the same table name as a literal, so the two must be kept in step.
        /// </summary>
        private const string StrTableName = "QUERY_CFBLMB";//表名称

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.TreeView treeView2;
        private System.Windows.Forms.TextBox searchid;
        private System.Windows.Forms.TextBox searchnode;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.TabControl RS;
        private System.Windows.Forms.TabPage tabPageSc;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.TabPage TabPage1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.TabPage tabPageCx;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private TorbeTro.MyControl.MyC1FlexGrid flexGridComXmmc;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.ComponentModel.IContainer components = null;

        static FrmBlMz()
        {
            obvozo.Startup();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBlMz()
        {
            InitializeComponent();
            // InitializeComponent creates these two pages, so they can only be removed after it
            // runs. They remain built but are not shown.
            RS.TabPages.Remove(tabPageSc);
            RS.TabPages.Remove(tabPageCx);
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <summary>The templates kept here (QUERY_CFBLMB): in the grid and as tree nodes (key: ID).</summary>
        private void LoadData()
        {
            _dtT1 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + StrTableName);
            _bindingSource.DataSource = _dtT1;
            flexGridComXmmc.DataSource = _bindingSource;
            treeView1.Nodes.Clear();
            foreach (DataRow dr in _dtT1.Rows) treeView1.Nodes.Add(new TreeNode(dr["MBMC"].ToString()) { Tag = dr["ID"].ToString() });
        }

        private void BClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 将TEXTBOX置空
        /// </summary>
        /// <param name="tb"></param>
        private void TextBox_Clear(TextBox tb)
        {
            tb.Text = string.Empty;
        }

        private void BSearch_Click(object sender, EventArgs e)
        {
            FunSearch(searchid);
        }

        private void BLocate_Click(object sender, EventArgs e)
        {
            FlexGridSearch();
        }

        /// <summary>
        /// 左边树点击传递值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            _CComm.FunTreeNodeClickForm(toolStripTextBox1);
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="tbRadioNode"></param>
        private void FunSearch(TextBox tbRadioNode)
        {
            //P1 ： ID
            if (tbRadioNode.Name == searchnode.Name)
            {
                // Only a search from searchnode clears toolStripTextBox2 first.
                _CComm.FunFormValueclear(toolStripTextBox2);
            }               

            DataTable dtTemp;
            // Only the first returned row is shown, after TabPage1 is cleared. With no result the
            // page keeps its values.
            if (MyVariable.FunCheckDataTable(out dtTemp, _CComm.Queryids(StrTableName, tbRadioNode.Text.Trim())))
            {
                _CComm.FunFormValueclear(TabPage1);
                DataRow drTemp = dtTemp.Rows[0];//获取当前记录
                _CComm.FunDataRowToControl(TabPage1, drTemp);
            }

            _CComm.FunShowinfo3();
        }

        private void FunSearch2(DataRow dataRow)
        {
            // Fills TabPage1 without clearing it first, unlike FunSearch.
            _CComm.FunDataRowToControl(TabPage1, dataRow);
        }

        private void FlexGridSearch()
        {
            // Row 0 is the fixed header, so the scan starts at 1.
            flexGridComXmmc.Rows.Fixed = 1;
            int i;
            for (i = 1; i < flexGridComXmmc.Rows.Count; i++)
            {
                // The IDs are compared as strings, so "007" does not match an ID of 7, and an
                // empty ID cell makes ToString throw. Only the first match is loaded, and with no
                // match the form is left as it was.
                if ((flexGridComXmmc.Rows[i]["ID"].ToString()) == searchnode.Text.Trim())
                {
                    // The grid must be bound to a DataTable or DataView, otherwise this cast
                    // throws.
                    DataRow dataRow = ((DataRowView)flexGridComXmmc.Rows[i].DataSource)
                                            .Row;
                    flexGridComXmmc.Row = i;
                    FunSearch2(dataRow);
                    break;
                }
            }
        }
   
        private void Searchid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                FunSearch(searchid);

            // Set for every key, not only Enter.
            e.Handled = true;
        }

        private void Searchnode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                FunSearch(searchnode);

            e.Handled = true;
        }
    }
}
