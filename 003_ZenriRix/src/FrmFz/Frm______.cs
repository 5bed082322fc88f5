namespace ZenriRix.FrmFz {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZenriRix.Cls;
    using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
    using MyC1FlexGrid = TorbeTro.MyControl.MyC1FlexGrid;
    using MyCommon = valvalio.MyClass.MyCommon;
    using MyDataGridView = BraraRen.MyContral.MyDataGridView;
    using MyPanel = TorbeTro.MyControl.MyPanel;

    public partial class Frm辅助住院记账 : DockContent {
        private DataTable _dtPatients;
        /// <summary>
        /// Public field, so other code can read or replace this table at any time. This form does
        /// not control its contents.
        /// </summary>
        public DataTable _dtZyZyq;
        private DataTable _dtItems;
        /// <summary>
        /// Key code and name stay null until set.
        /// </summary>
        private string _keyCode;
        private string _keyName;
        /// <summary>
        /// Building this field runs YzjzClass's static initializer first if it has not run yet. A
        /// failure there surfaces while this form is being constructed.
        /// </summary>
        private readonly YzjzClass _yzjzClass = new YzjzClass();
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly BindingSource _bindingSource1 = new BindingSource();
        private readonly BindingSource _bindingSource2 = new BindingSource();
        private IContainer components = null;
        private MyPanel panelTop;
        private MyButtonPelmenia btnSave;
        private MyButtonPelmenia btnClose;
        private SplitContainer splitContainer;
        private GroupBox groupPatients;
        private GroupBox groupItems;
        private MyPanel panelSearch;
        private MyDataGridView dgvPatients;
        private MyButtonPelmenia btnSearch;
        private TextBox txtSearch;
        private Label lblSearch;
        private MyButtonPelmenia btnAdd;
        private MyButtonPelmenia btnDelete;
        private Label lblDate;
        private Label lblInfo;
        private MyButtonPelmenia btnQuery;
        private DateTimePicker dtpDate;
        private MyC1FlexGrid gridItems;

        public Frm辅助住院记账() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The query button only calls LoadData. Put load changes there.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e) {
            this.LoadData();
        }
    }
}
