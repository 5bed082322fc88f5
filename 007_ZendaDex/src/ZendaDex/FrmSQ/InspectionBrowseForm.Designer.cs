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

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView dGV;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;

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

        /// <summary>Lists the person's records (sq_sfdm of the row given).</summary>
        private void LoadData()
        {
            m_Drwi = ZBll_SqRypsb.GetTable(SqBind.Where("sq_sfdm", M_DrwIn["sq_sfdm"]));
            bdsList.DataSource = m_Drwi;
            dGV.DataSource = bdsList;
        }

        /// <summary>Opens the edit window on the row (a new record when null); lists again after a save.</summary>
        private void OpenEdit(DataRow dr)
        {
            if (new FrmJcsyyEdit(m_Drwi, dr, dr == null ? "add" : "edit", M_DrwIn, "用药情况").ShowDialog() == DialogResult.OK) LoadData();
        }

        private void AddRecord(object sender, EventArgs e)
        {
            OpenEdit(null);
        }

        private void EditRecord(object sender, EventArgs e)
        {
            if (bdsList.Current != null) OpenEdit(((DataRowView)bdsList.Current).Row);
        }

        private void DeleteRecord(object sender, EventArgs e)
        {
            if (bdsList.Current != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno"))
            {
                ZBll_SqRypsb.Delete((int)((DataRowView)bdsList.Current)["id"]);
                LoadData();
            }
        }
        private void ControlSwich(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0) OpenEdit(((DataRowView)bdsList[e.RowIndex]).Row);
        }

        private void RefreshClick(object sender, EventArgs e)
        {
            LoadData();
        }

    }
}
