/*
 * A plain form with two settable strings, _strDict and _strTs, for a caller to set and read; it
 * adds no behaviour.
 */
using System.Windows.Forms;

namespace TorbeTro.FrmSys
{
    public partial class FrmTextSet : Form
    {
        public FrmTextSet()
        {
            InitializeComponent();
        }

        #region ==属性==
        /// <summary>
        /// 字典
        /// </summary>
        public string _strDict { get; set; }

        /// <summary>
        /// 提示
        /// </summary>
        public string _strTs { get; set; }
        #endregion
    }
}
