/*
 * Loads and queries settlement records into a DataTable that a BindingSource shows in the grid,
 * then filters and prints them. Load and the query button both set _strTable first, fetch the
 * table by that name and then call SetGrid. The query button also passes the table by ref to
 * QueryBC with the chosen date range and review state. The two search boxes filter the shared
 * BindingSource, and both print commands reuse _strTable to build report names. So _strTable,
 * _dtGZ_DIICTJBXX and _bsGZ_DIICTJBXX must be updated together before SetGrid or printing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using demo.Class;
using TorbeTro.SelteVia;
using TorbeTro.NorbeNor;
using System.Collections;
using TorbeTro.NorbeNor.Frm;
using TorbeTro.MyDataConnection;
using C1.Win.C1FlexGrid;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;
using TorbeTro;

namespace demo.Frm
{
    public partial class Frm农合结算查询 : Form
    {
        private readonly MyScNh _mi = new MyScNh();
        /// <summary>
        /// Names the fetched table, the grid column layout and the reports; for example "SC_QUERY1"
        /// gives the report name "prtSC_QUERY1ZB1".
        /// </summary>
        private string _strTable;
        private DataTable _dtGZ_DIICTJBXX;
        /// <summary>
        /// Shared by the grid, the text filters and single-record printing, which reads its Current
        /// row.
        /// </summary>
        private readonly BindingSource _bsGZ_DIICTJBXX = new BindingSource();
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStrip toolStrip1;
        private ToolStripButton B开始查询;
        private ToolStripButton B表列;
        private ToolStripButton B返回系统;
        private TorbeTro.MyControl.MyDateTime19 myDateTime191;
        private readonly valvalio.MyClass.MyCommon _mycommon = new valvalio.MyClass.MyCommon();
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem 打印汇总表ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 打印单记录ToolStripMenuItem;
        private MyPanel myPanel1;
        private Label label1;
        private MyComboBox comboBox1;
        private TextBox textBox1;
        private Label label2;
        private Button button1;

        public Frm农合结算查询()
        {
            InitializeComponent();
        }

        private void Frm农合结算查询_Load(object sender, EventArgs e)
        {
            toolStripComboBox1.Text = "未审核";
            _strTable = "SC_QUERY0";
            _dtGZ_DIICTJBXX = MySql.GetDataTable(_strTable);
            SetGrid();

        }

        /// <summary>
        /// Binds the current table, then lays out the grid for _strTable, so both fields must
        /// already hold the new values.
        /// </summary>
        void SetGrid()
        {
            _bsGZ_DIICTJBXX.DataSource = _dtGZ_DIICTJBXX;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsGZ_DIICTJBXX, _strTable);

        }

        private void B开始查询_Click(object sender, EventArgs e)
        {
            // Clears binding, sort and filter before the table is replaced, so nothing from the
            // previous result carries over.
            myC1FlexGrid1.DataSource = null;
            _bsGZ_DIICTJBXX.Sort = null;
            _bsGZ_DIICTJBXX.Filter = null;
            _bsGZ_DIICTJBXX.DataSource = null;
            int i;
            // Any text other than "未审核" selects state 1 and table SC_QUERY1.
            if (toolStripComboBox1.Text == "未审核")
            {
                i = 0;
                _strTable = "SC_QUERY0";
            }
            else
            {
                i = 1;
                _strTable = "SC_QUERY1";
            }
            _dtGZ_DIICTJBXX = MySql.GetDataTable(_strTable);
            // Expects the value to contain the full-width "～" between start and end, as in
            // "2013-11-16 00:00:00～2013-11-16 23:59:59".
            string[] sRq = myDateTime191.Value.Replace("～", "|").Split('|');
            _mi.QueryBC(ZnGeneral.GetValueDateTime(sRq[0]), ZnGeneral.GetValueDateTime(sRq[1]), i, ref _dtGZ_DIICTJBXX);
            // Distinct xx_swrq values in view order feed the quick-search combo box.
            var dt = _dtGZ_DIICTJBXX.DefaultView.ToTable(true, new[] { "xx_swrq" });
            comboBox1.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                comboBox1.Items.Add(dr["xx_swrq"]);
            }
            SetGrid();

        }

        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }

        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 打印汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dt = _mycommon.FilterToDt(myC1FlexGrid1);
            // An empty result shows a message and stops before printing.
            if (dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess("没有打印的记录！");
                return;
            }
            ZnGeneral.PrintQx(string.Format("prt{0}ZB1",_strTable), new Hashtable { { "起止日期", myDateTime191.Value } }, dt, _strTable, "FrmTool1", "T");

        }

        private void 打印单记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var drv = _bsGZ_DIICTJBXX.Current as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return;
            }
            // Clone copies only the schema, so the printed table holds just the one selected row.
            DataTable dt = _dtGZ_DIICTJBXX.Clone();
            FrmValue1 f = new FrmValue1("录入诊断信息", "str", drv["xx_mjzzd"].ToString(), 0);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // On OK the edited diagnosis is written into the bound row itself; on cancel the
                // row prints unchanged.
                drv["xx_mjzzd"] = f.RunStr;
            }
            dt.Rows.Add(drv.Row.ItemArray);
            ZnGeneral.PrintQx(string.Format("prt{0}MX1", _strTable), null, dt, _strTable, "FrmTool1", "T");

        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Runs after every data refresh, adding a totals row for the five money columns.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] {"zytotalmoney", "zffy", "sqmoney", "spfzf", "bcmoney" }, true);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            _mycommon.BsQuery(textBox1.Text, new[] { "personcode", "personname" }, _bsGZ_DIICTJBXX, true);
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            _mycommon.BsQuery(comboBox1.Text, new[] { "xx_swrq" }, _bsGZ_DIICTJBXX, true);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing both boxes fires their TextChanged filters first, and RemoveFilter then
            // ensures that no filter remains.
            textBox1.Text = "";
            comboBox1.Text = "";
            _bsGZ_DIICTJBXX.RemoveFilter();
            _bsGZ_DIICTJBXX.MoveFirst();
        }
    }
}
