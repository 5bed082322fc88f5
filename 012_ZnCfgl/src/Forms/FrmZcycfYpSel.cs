using Configuration.Models;
using ZnConfig.SelteVia;
using ZnConfig.SelteVia.Zyzt;
using TorbeTro;
using TorbeTro.SelteVia;
using TorbeTro.SelteVia.Yydr;
using TorbeTro.SelteVia.Zyzt;
using IxleRen.Cls;
using BraraRen.Common.JbClass;
using valvalio.MyClass;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia.Sjcx;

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
