/*
 * An edit dialog for one pharmacy row. The row and its table come from the caller, along with the
 * pharmacy number and the current name, both upper-cased. Form_Load shows the row through
 * YkStock.ShowRow, with "yfbh" and the number. SaveData refuses a name already used by another row
 * of the same table, comparing case-insensitively, and otherwise hands the row to YkStock.Save for
 * the columns yfbh and yfmc.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;


using valvalio.MyClass;

using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using TorbeTro;
using BraraRen.MyContral;
namespace IxleRen.Frm
{
    public partial class Frm药房设置Edit : Form
    {
        // 药房信息相应的行数据
        private DataRow _Dr;
        // 药房信息dt格式
        private readonly DataTable _dt;
        // 几号药房
        private readonly string _strYFBH;
        private readonly string _strTable;
        // 药房名称
        private readonly string _strYFMC;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;

        private System.ComponentModel.IContainer components = null;


        public Frm药房设置Edit(string pYFBH, DataRow pDr, DataTable pDt, string pYFMC_Old)
        {
            // Both strings are upper-cased here, so a null pYFBH or pYFMC_Old throws before the
            // form is built.
            _strYFBH = pYFBH.ToUpper();
            _Dr = pDr;
            _dt = pDt;
            // The old name is kept in upper case so SaveData can compare it with the trimmed,
            // upper-cased input. For example, old "a1" against typed " A1 " counts as unchanged.
            _strYFMC = pYFMC_Old.ToUpper();
            // The table name is read from pDt, so pDt must not be null.
            _strTable = _dt.TableName;
            InitializeComponent();
        }

        private void mbtnXZ_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>The pharmacy's number and name (a new one: the number given).</summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Passes the row, the number column "yfbh" and the number given to the constructor, to
            // show this pharmacy in the form's controls.
            IxleRen.YkClass.YkStock.ShowRow(this, _Dr, "yfbh", _strYFBH);
        }

        /// <summary>保存: the pharmacy (its name required, not one another pharmacy has).</summary>
        private void SaveData(object sender, EventArgs e)
        {
            string name = myTextBox2.Text.Trim().ToUpper();
            // The duplicate check runs only for a non-empty name that differs from the old one. It
            // skips _Dr itself and compares upper-cased names, so typing "b2" when another row
            // holds "B2" gives the message and nothing is saved. DataTable.Select() with no
            // arguments leaves out deleted rows. An empty name skips the check and goes straight
            // to Save.
            if (name != "" && name != _strYFMC && _dt.Select().Length > 0 && System.Linq.Enumerable.Any(_dt.Select(), r => r != _Dr && r["yfmc"].ToString().ToUpper() == name))
                TorbeTro.SelteVia.ZnGeneral.JbMess("药房名称已存在！");
            else IxleRen.YkClass.YkStock.Save(this, _Dr, "yfbh,yfmc");
        }

        private void mbarXXXG_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
