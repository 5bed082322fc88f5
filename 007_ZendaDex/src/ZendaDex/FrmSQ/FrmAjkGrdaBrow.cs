using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BraraRen.MyContral;
using valvalio.MyClass;
using valvalio.Properties;
using TorbeTro.Properties;
using TorbeTro.SelteVia;
using ZendaDex.Logic;
using System.ComponentModel;
using ZendaDex.Frm;
namespace ZendaDex.FrmSQ
{
    public partial class FrmAjkGrdaBrow : DockContent
    {
        private DataTable _dtSource;
        /// <summary>
        /// Table name used for every query and lookup this view makes on the archive records.
        /// </summary>
        private const string _strTable = "sq_jtgrb";
        private Hashtable _columnForIndex;

        private TextBox textBox1;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel1, myPanel2, myPanel3, myPanel4, myPanel5;
        private Label label1, label2, label3, label4, label5;
        private BraraRen.MyContral.MyTabControl tabControl1;
        private TabPage tabPage1, tabPage2, TabPage3;
        private Button button1, button3, button4, button5, button6, button7;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1, numericUpDown2;
        private ImageList imageList1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private ListBox listBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1, toolStripButton2, toolStripButton3, toolStripButton4,
            toolStripButton5, toolStripButton6, toolStripButton7, toolStripButton8, toolStripButton9;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1, toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private GroupBox groupBox1, groupBox2;
     
        private readonly MyCommon _oMy = new MyCommon();
#pragma warning disable IDE0044 // 添加只读修饰符
        private System.Windows.Forms.BindingSource _bs=new BindingSource();
#pragma warning restore IDE0044 // 添加只读修饰符
        private System.ComponentModel.IContainer components = null;

        public FrmAjkGrdaBrow()
        {
            InitializeLayout();
            // The third tab page is removed right after the layout is built, so it never shows
            // although the designer creates it.
            tabControl1.TabPages.Remove(TabPage3);
        }

        /// <summary>
        /// F1 on this window opens help topic 41.
        /// </summary>
        private void FrmProxyBrow_HelpRequested(object sender, EventArgs hlpevent)
        {
            ZnGeneral.GetHelp(41);
        }

        /// <summary>
        /// Closes the browse window; edit windows opened from it hold a reference to it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
