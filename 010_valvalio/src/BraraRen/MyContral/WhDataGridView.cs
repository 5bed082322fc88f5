/*
 * A DataGridView subclass that adds an IsDataRow flag. The flag is false until set and sits in a
 * plain backing field with no other logic.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace BraraRen.MyContral
{
    public partial class WhDataGridView : DataGridView
    {
        private bool _isDataRow = false;
        /// <summary>
        /// 是否为数据行 True是 False不是
        /// </summary>
        public bool IsDataRow
        {
            get { return _isDataRow; }
            set { _isDataRow = value; }
        }

        // 必需的设计器变量。
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only runs InitializeComponent; the flag keeps its false default.
        /// </summary>
        public WhDataGridView()
        {
            InitializeComponent();
        }



    }
}
