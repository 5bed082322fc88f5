/*
 * A text box and button that open a MyGridSel picker over the control's BindingSource. Enter, a
 * click on the box, and the button all go through OO. OO builds the picker once on the parent
 * found by GetParentFrom, filters bs by the typed text across MyQueryFiels with BsQuery, places
 * the picker against this control and shows it on top. The button first clears the text. Entering
 * and leaving the control set _kind to 1 and 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl.MyC1Grid;
namespace TorbeTro.MyControl
{
    public partial class MyTextButton : UserControl
    {
        public int MyMenuIdCs { get; set; }
        int _cnt = 1;
        int _index;
        DataTable dt;
        BindingSource bs = new BindingSource();

        MyGridSel frm;
        int _kind = 0;
        Control ctrMain;
        DataRow rDr;

        /// <summary>
        /// 我的文本提示
        /// </summary>
        string _mymh;

        #region Init
        public MyTextButton()
        {
            InitializeComponent();
            // The defaults are one grid entry and five query field names; both can be replaced
            // through the properties.
            MyGrid = new string[] { "MC|名称|0|左" };
             MyQueryFiels = new string[] { "BM", "MC", "PY", "WB", "ZB" };
        }
        /// <summary>
        /// 文本类型
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            set { myTextBox1.Text = value; }
        }

        string[] _myGrid;
        /// <summary>
        /// 定义表格列表
        /// </summary>
        // MC|名称|100|左，BM|编码|80|左 
        public string[] MyGrid
        {
            get { return _myGrid; }
            set { _myGrid = value; }

        }

        private string[] _myQueryFiels;
        /// <summary>
        /// 模糊查询的字段
        /// </summary> 
        public string[] MyQueryFiels
        {
            get { return _myQueryFiels; }
            set { _myQueryFiels = value; }
        }

        #endregion

        #region ==事件==
        private void myTextButton1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)13 is the Enter key, so pressing Enter in the box opens the picker just as a
            // click does.
            if (e.KeyChar == (char)13)
                OO();

        }
        private void myTextButton1_Click(object sender, EventArgs e)
        {
            OO();
        }
        private void buttset_Click(object sender, EventArgs e)
        {
            OO001();
        }
        private void myTextButton1_TextChanged(object sender, EventArgs e)          // TextChanged事件 应对输入文字时调用
        {
            myTextBox1.Focus();
        }

        private void myTextButton1_Leave(object sender, EventArgs e)
        {
            _kind = 0;
        }

        private void myTextButton_Enter(object sender, EventArgs e)
        {
            _kind = 1;
        }

        private void lookup_Leave(object sender, EventArgs e)
        {
            myTextBox1.Focus();
        }
        #endregion

        #region ==方法==
        /// <summary>Shows the picker (MyGridSel over bs) under the box, filtered by the typed text.</summary>
        void OO()
        {
            // With no DataSource on bs there is nothing to pick from, so the picker stays hidden.
            if (bs.DataSource == null) return;
            // Built once and reused; later calls only refilter, move and show it.
            if (frm == null)
            {
                ctrMain = SelteVia.MyContClass.GetParentFrom(this);
                frm = new MyGridSel(Width, 200, bs, MyGrid, myTextBox1, null);
                // Added to the parent form's controls rather than to this control, so its size is
                // not clipped to this control's bounds.
                ctrMain.Controls.Add(frm);
            }
            // _mymh keeps the text used for this filter pass.
            _mymh = myTextBox1.Text;
            SelteVia.ZnGeneral.BsQuery(_mymh, MyQueryFiels, bs);
            SelteVia.MyContClass.MyC1TextQueryLocationChanged(frm, this);
            frm.Visible = true;
            frm.BringToFront();
        }

        /// <summary>The button lists everything.</summary>
        void OO001()
        {
            // Clearing the text first hands BsQuery an empty filter before the picker opens.
            myTextBox1.Text = "";
            OO();
        }

        #endregion
    }
}
