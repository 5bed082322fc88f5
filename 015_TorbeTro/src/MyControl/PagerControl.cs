using System;
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 控制表格的分页
    /// </summary>
    public partial class PagerControl : UserControl
    {
        public PagerControl()
        {
            InitializeComponent();
        }

        #region  ==属性==

        /// <summary>
        /// 当前页码
        /// </summary>
        int m_PageIndex = 1;
        /// <summary>
        /// 每页显示的行数
        /// </summary>
        int m_PageSize = 100;


        /// <summary>
        /// 总记录数
        /// </summary>
        int m_RecordCount = 0;

        /// <summary>
        /// 总页数
        /// </summary>
        int m_PageCount = 0;

        /// <summary>
        /// 页码变更事件
        /// </summary>
        public event EventHandler OnPageChanged;

        /// <summary>
        /// 当前页号，变更事件中可以使用
        /// </summary>
        public virtual int PageIndex
        {
            get { return m_PageIndex; } // mended: the change event reads the page number
            set { m_PageIndex = value; }
        }
        /// <summary>
        /// 一页显示多少条记录
        /// </summary>
        public virtual int PageSize { get; set; }

        /// <summary>
        /// 记录总数
        /// </summary>
        public virtual int RecordCount
        {
            set { m_RecordCount = value; }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            // Stays 0 until something outside this file updates m_PageCount.
            get { return m_PageCount; }
        }
        #endregion

        /// <summary>Works out the pages of RecordCount rows and shows them; raises OnPageChanged.</summary>
        public void Bind()
        {
            int size = PageSize > 0 ? PageSize : m_PageSize;
            m_PageCount = Math.Max(1, (m_RecordCount + size - 1) / size);
            m_PageIndex = Math.Max(1, Math.Min(m_PageIndex, m_PageCount));
            label1.Text = string.Format("共{0}条  第{1}/{2}页", m_RecordCount, m_PageIndex, m_PageCount);
            OnPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private void GoPage(int i)
        {
            m_PageIndex = i;
            Bind();
        }
    }
}
