/*
 * Entry dialog for a new stock adjustment. The caller supplies the adjustment table, the allowed
 * type codes, a material category id and a binding source. ShowDoc turns these into a WzDoc over a
 * fresh row of that table, with line table WZ_KCTZMX. Both save paths, the add button and the
 * toolbar save, call Action with code 3 and close with OK only on true. The close button leaves
 * without saving, so ShowDialog does not return OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using Configuration.Models;
using TorbeTro.MyControl;
using BindingSource = System.Windows.Forms.BindingSource;

namespace ZnWzGl.Frm {
    /// <summary>
    /// 库存调整编辑窗体
    /// </summary>
    public partial class FrmKctzEdit : Form {
        /// <summary>
        /// Static, so one MyCommon instance is shared by every instance of this form.
        /// </summary>
        private static readonly MyCommon _mycommon = new MyCommon();
        private readonly DataTable _dtWz;
        private DataTable _dt;
        private DataTable _dtWzlb;
        private DataTable _dtMx;
        /// <summary>
        /// ShowDoc reads index 0, so the array needs at least one entry or ShowDoc throws
        /// IndexOutOfRangeException.
        /// </summary>
        private readonly string[] _strCode;
        private readonly string _strMatCateId;//物资类型码
        private Label label1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private Label label2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TextBox textBox1;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private MyTextBox myTextBox1;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private MyComboBox myComboBox1;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private MyTextNumBox myTextNumBox1;
        private Label label17;
        private Label label18;
        private MyC1FlexGrid myC1Flex;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private readonly ConfigLoader _configLoader = new ConfigLoader();
        private readonly BindingSource _bs = new BindingSource();
        private readonly BindingSource _bsMx = new BindingSource();
        /// <summary>
        /// The constructor replaces this with the caller's binding source, so the BindingSource
        /// created here is not kept.
        /// </summary>
        private BindingSource _bindsource = new BindingSource();
        private IContainer components = null;
        /// <summary>The adjustment being entered: header, picked material and lines.</summary>
        private ZnWzGl.WzDoc wzDoc;

        /// <param name="dt">调整表字典</param>
        /// <param name="code">调整编码</param>
        /// <param name="materialsCateId">物资类型码</param>
        public FrmKctzEdit(DataTable dt,string[] code,string materialsCateId,BindingSource bs) {
            _dtWz = dt;
            _strCode = code;
            _strMatCateId = materialsCateId;
            _bindsource = bs;
            InitializeComponent();
        }

        private void FrmKctzEdit_Shown(object sender, EventArgs e) {
            textBox1.Focus();
        }

        private void Btn_Add_Click(object sender, EventArgs e) {
            SaveData();
        }

        private void TsbSave_Click(object sender, EventArgs e) {
            SaveData();
        }

        private void BtnClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>A new adjustment of the caller's table; its type one of the caller's codes.</summary>
        private void ShowDoc() {
            // The combo offers exactly the caller's codes; from InventoryAdjustBrowseForm these
            // are 报溢, 报损, 盘盈 and 盘亏.
            myComboBox1.Items.AddRange(_strCode);
            // NewRow gives a row with the table's columns and defaults, but does not add it to the
            // table's Rows; this form does not add it either.
            DataRow dr = _dtWz.NewRow();
            // Example: with the browse form's array, the new row starts as lx = 报溢.
            dr["lx"] = _strCode[0];
            // Unlike the other editors, no date picker is given (null).
            wzDoc = new ZnWzGl.WzDoc(dr, "WZ_KCTZMX", myPanel1, null, textBox1, myDataGridView1, myC1Flex, _bsMx);
            _dtMx = wzDoc.Mx;
        }

        /// <summary>Saves the adjustment: 报溢/盘盈 add to the stock, 报损/盘亏 take from it.</summary>
        private void SaveData() {
            // The last two arguments are the labels label16 and label18, not numeric boxes as in
            // FrmGzCkEdit.
            if (wzDoc.Action(3, myTextNumBox1, label16, label18)) DialogResult = DialogResult.OK;
        }
    }
}
