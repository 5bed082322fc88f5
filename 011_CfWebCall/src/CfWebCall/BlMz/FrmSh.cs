using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
using CfWebCall.WebReference;
using TorbeTro.MyControl;
using TorbeTro.MyClass;
using CfWebCall.Properties;
using C1.Win.C1FlexGrid;

namespace CfWebCall.BlMz
{
    /// <summary>
    /// 病历模板审核
    /// </summary>
    public partial class FrmSh : Form
    {
        /// <summary>
        /// Creating Index also calls obvozo.Startup from its static constructor, and the started
        /// flag makes that second call return at once.
        /// </summary>
        private readonly Index _ws = new Index();//WEBservicec
        readonly MyCommon _CComm = new MyCommon();//常用类

        private DataTable _dtBgColor, _dtFgColor;

        private System.Windows.Forms.TreeView treeView1;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx2;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx3;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx6;
        private System.Windows.Forms.Label label7;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ImageList imageList1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Panel panel4;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private System.Windows.Forms.Panel panel6;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel7;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel8;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel9;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel10;
        private TorbeTro.MyControl.MyTextBox myTextBox10;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel11;
        private TorbeTro.MyControl.MyTextBox myTextBox11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel12;
        private TorbeTro.MyControl.MyTextBox myTextBox12;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel13;
        private TorbeTro.MyControl.MyTextBox myTextBox13;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel14;
        private TorbeTro.MyControl.MyTextBox myTextBox14;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel15;
        private TorbeTro.MyControl.MyTextBox myTextBox15;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel16;
        private TorbeTro.MyControl.MyTextBox myTextBox16;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel17;
        private TorbeTro.MyControl.MyTextBox myTextBox17;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel18;
        private TorbeTro.MyControl.MyTextBox myTextBox18;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel19;
        private TorbeTro.MyControl.MyTextBox myTextBox19;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx8;
        private System.Windows.Forms.Label label28;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx9;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx10;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs the runtime startup before the first instance or static member is used. If it
        /// throws, the type cannot be used for the rest of the AppDomain.
        /// </summary>
        static FrmSh()
        {
            obvozo.Startup();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSh()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 模板内容审核
        /// <summary>
        /// 将TEXTBOX置空
        /// </summary>
        /// <param name="tb"></param>
        private static void TextBox_Clear(TextBox tb)
        {
            tb.Text = string.Empty;
        }
        /// <summary>
        /// 左边树点击传递值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            _CComm.FunTreeNodeClickForm(toolStripSeparator1);
        }
        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="tbRadioNode"></param>
        private void FunSearch(ToolStripTextBox tbRadioNode)
        {
            //P1 ： ID
            if (tbRadioNode.Name == toolStripTextBox2.Name)
            {
                // Only a search from toolStripTextBox2 clears the form first. The check compares
                // control Names, so the two boxes must keep different names.
                _CComm.FunFormValueclear(myTextBox1);
            }               

            DataTable dtTemp;
            // Only the first returned row is shown. When the check fails, the controls keep
            // whatever they held before.
            if (MyVariable.FunCheckDataTable(out dtTemp, _ws.GetMzblSh(tbRadioNode.Text.Trim())))
            {
                _CComm.FunFormValueclear(toolStripButton1);
                DataRow drTemp = dtTemp.Rows[0];//获取当前记录
                _dtBgColor = dtTemp;
                _CComm.FunDataRowToControl(tableLayoutPanel1, drTemp);
            }

            // Runs whether or not a row was found.
            _CComm.FunShowinfo3();
        }


        void Searchid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                FunSearch(toolStripTextBox1);

            // Set for every key, not only Enter.
            e.Handled = true;
        }

        void Searchnode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                FunSearch(toolStripTextBox2);

            e.Handled = true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void InsertAndUpdateData()
        {
            // An empty myTextBox1 means no record is loaded. Shen and DeleteData use the same
            // guard.
            if (myTextBox1.Text.Length == 0)
            {
                _CComm.FunShowinfo1();
                return;
            }

            // Requires _dtBgColor to be loaded with at least one row. A null table or an empty
            // Rows collection makes this line throw.
            DataRow drTemp = _dtBgColor.Rows[0];//获取当前记录

            // Control values are written into the row before the save, so the table that is sent
            // matches what is on screen.
            _CComm.FunControlToDataRow(drTemp, tableLayoutPanel1);

            _CComm.FunInsertUpdateAll("QUERY_CFBLMB", "Sh", _dtBgColor);

            _CComm.FunShowinfo3();
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void Shen()
        {
            if (myTextBox1.Text.Length == 0)
            {
                _CComm.FunShowinfo1();
                return;
            }

            DataRow drF = _dtBgColor.Rows[0];//获取当前记录

            _CComm.FunControlToDataRow(drF, tableLayoutPanel1);

            drF.BeginEdit();
            // Written after FunControlToDataRow so the reviewer is always the signed-in worker,
            // whatever the form held.
            _CComm.FunColumnValue(drF, "SHRID", MyClass.MyGlobal.WorkId);
            _CComm.FunColumnValue(drF, "SHRXM", MyClass.MyGlobal.WorkName);
            drF.EndEdit();
            //审核状态
            _CComm.FunColumnValue(drF, "ZT", "1");

            string strTemp1;
            // ShMzbl and the success message run only after the local save reports success.
            if (_CComm.FunInsertUpdateAll("QUERY_CFBLMB", "Sh", _dtBgColor))
            {
                _ws.ShMzbl(_dtBgColor);
                strTemp1 = "[" + myTextBox1.Text + "]" + "审核成功!";
                MessageBoxEx.Show(strTemp1);
            }

            _CComm.FunShowinfo3();
            // Runs even when the save failed. toolStripSeparator1.Tag must be set, or ToString
            // throws.
            XAutoClicking.FunFormAuto(toolStripSeparator1.Tag.ToString(), tabControl1, label5);

        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            if (myTextBox1.Text.Length == 0)
            {
                _CComm.FunShowinfo1();
                return;
            }

            DataRow drF = _dtBgColor.Rows[0];//获取当前记录

            _CComm.FunControlToDataRow(drF, tableLayoutPanel1);

            // A row that was Added and never saved is removed from the table outright by Delete
            // rather than marked Deleted.
            drF.Delete();
            string strTemp1;
            if (_CComm.FunUpdate9999("QUERY_CFBLMB", _dtBgColor))
            {
                // myTextBox1 still holds the deleted record's ID, so the message can name it.
                strTemp1 = "[" + myTextBox1.Text + "]" + "删除成功!";
                MessageBoxEx.Show(strTemp1);
            }

            _CComm.FunShowinfo3();
        }
        #endregion        
    }
}
