using System;
using System.Data;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    public partial class InspectionBrowseForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public InspectionBrowseForm(DataTable Drwi, DataRow drw,string XXID)
        {
            M_DrwIn = drw;
            m_Drwi = Drwi;
            St_ID = XXID;
            InitializeComponent();
        }

        private readonly DataRow M_DrwIn;
        private readonly string St_ID;

        private BraraRen.MyContral.MyPanel myPanel1;
        private BraraRen.MyContral.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView dGV;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia1;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia2;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia3;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia4;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia5;

        private readonly ZendaDex.Logic.BrowseService ZBll_SqRypsb = new ZendaDex.Logic.BrowseService();

        private System.Data.DataTable m_Drwi = new System.Data.DataTable();
        private readonly valvalio.MyClass.MyCommon M_Common = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bdsList = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        private void InspectionBrowseForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dGV_MouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ControlSwich(sender, e);
        }

        private void bt_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
