using Configuration.Models;
using TorbeTro;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
    public partial class FrmZcycfYpSel : Form
    {
        DataTable _ykYp;
        /// <summary>
        /// Item list kept separately from the StrYpxm property, which the caller reads or sets
        /// directly.
        /// </summary>
        string[] _ypxmList;

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;

        /// <summary>
        /// One binding source is created per form and kept for its lifetime, so the grid can be
        /// rebound without replacing it.
        /// </summary>
        readonly BindingSource _bData = new BindingSource();
        private IContainer components = null;

        public FrmZcycfYpSel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public so the opener can pass in or collect item names; it is null until something
        /// assigns it.
        /// </summary>
        public string[] StrYpxm { get; set; }
    }
}
