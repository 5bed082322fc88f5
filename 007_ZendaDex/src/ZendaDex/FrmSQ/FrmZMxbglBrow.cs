/*
 * Three linked grids for one person: the disease registrations from sq_mbglmain, the register
 * cards of the selected disease, and its follow-up visits. The disease name in the current
 * registration row, read through Jbmc, decides which service fills the card list and which fills
 * the visit list. It also decides which edit or follow-up window OpenCard and FollowUpClick open.
 * Every fetch filters only by the person's sq_sfdm. Reloading the registrations clears both lower
 * grids, and saving a card re-runs ShowFsMessage to refresh cards and visits together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;

namespace ZendaDex.FrmSQ
{
     public partial class FrmZMxbglBrow : DockContent
     {
          readonly MyCommon oMyCommon = new MyCommon();
          readonly ZendaDex.Logic.SqMbglmain oSqMbglmain = new ZendaDex.Logic.SqMbglmain();
          private readonly App.Model.SqMbglmain oOpSctjM = new App.Model.SqMbglmain();

          readonly BindingSource bsMainMessage = new BindingSource();//第一个数据弹性表
          /// <summary>
          /// Card list of the selected disease; ShowFsMessage replaces it with a new table each
          /// time.
          /// </summary>
          private DataTable dtFs = new DataTable(); readonly BindingSource bsDataFs = new BindingSource();//第二个数据弹性表
          private readonly DataTable dtXs = new DataTable();
          readonly BindingSource bsDataXs = new BindingSource();//第三个数据弹性表
          /// <summary>
          /// Overwritten by LoadMainTable on load; RegisterClick searches it for an existing
          /// registration.
          /// </summary>
          private DataTable DtOrder;
          /// <summary>
          /// Owner row; its sq_sfdm is read for every filter, every new registration and every
          /// window opened.
          /// </summary>
          private readonly DataRow dRow;
          private readonly string tableName;
          private BraraRen.MyContral.MyDataGridView dataGrid1;
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private System.Windows.Forms.SplitContainer splitContainer1;
          private System.Windows.Forms.SplitContainer splitContainer2;
          private BraraRen.MyContral.MyDataGridView dataGrid2;
          private BraraRen.MyContral.MyDataGridView dataGrid3;
          private System.Windows.Forms.ToolStrip toolStrip1;
          private System.Windows.Forms.ToolStripButton toolStripButton1;
          private System.Windows.Forms.ToolStripButton toolStripButton2;
          private System.Windows.Forms.ToolStripLabel toolStripLabel1;
          private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
          private System.Windows.Forms.ToolStrip toolStrip2;
          private System.Windows.Forms.ToolStripLabel toolStripLabel2;
          private System.Windows.Forms.ToolStripButton toolStripButton3;
          private System.Windows.Forms.ToolStripButton toolStripButton4;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
          private System.Windows.Forms.ToolStrip toolStrip3;
          private System.Windows.Forms.ToolStripLabel toolStripLabel3;
          private System.Windows.Forms.ToolStripButton toolStripButton5;
          private System.Windows.Forms.ToolStripButton toolStripButton6;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
          private System.Windows.Forms.ToolStripButton toolStripButton7;
          private System.Windows.Forms.ToolStripButton toolStripButton8;
          private System.Windows.Forms.ToolStripButton toolStripButton9;
          private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
          private System.ComponentModel.IContainer components = null;

          public FrmZMxbglBrow(System.Data.DataTable DtOrder, System.Data.DataRow dRow, string tablename)
          {
               this.dRow = dRow;
               tableName = tablename;
               this.DtOrder = DtOrder;
               InitializeComponent();
          }

          private void FrmZMxbglBrow_Load(object sender, System.EventArgs e)
          {
               LoadMainTable();
          }

          #region//单击总表时 显示家访信息表
          private void dataGrid1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
          {
               ShowFsMessage(sender, e);
          }
          #endregion;

          #region//单击家访表时
          private void dataGrid2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
          {
               ShowXsMessage(sender, e);
          }
          #endregion

          private void DetailGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
          {
               ShowDetail(sender, e);
          }

          #region//退出

          private void btnExit_Click(object sender, System.EventArgs e)
          {
               base.Close();
          }

          #endregion;

        /// <summary>The person's chronic-disease registrations (sq_mbglmain).</summary>
        private void LoadMainTable()
        {
            DtOrder = oSqMbglmain.GetTable(SqBind.Where("sq_sfdm", dRow["sq_sfdm"]));
            bsMainMessage.DataSource = DtOrder;
            dataGrid1.DataSource = bsMainMessage;
            // The lower grids are cleared because a freshly loaded list has no chosen disease yet.
            dataGrid2.DataSource = null;
            dataGrid3.DataSource = null;
        }

        private string Jbmc
        {
            // Empty string when there is no current row, for example an empty list; every switch
            // then falls to its default.
            get { return bsMainMessage.Current == null ? "" : ((DataRowView)bsMainMessage.Current)["jbmc"].ToString(); }
        }

        /// <summary>The register cards of the clicked disease.</summary>
        private void ShowFsMessage(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Moves the current row to the clicked one first, so Jbmc reads the disease just
            // clicked.
            bsMainMessage.Position = e.RowIndex;
            string w = SqBind.Where("sq_sfdm", dRow["sq_sfdm"]);
            // Eight names have a card service. Any other name, including an empty one, gets an
            // empty table, so the card grid shows no rows.
            switch (Jbmc)
            {
                case "高血压": dtFs = new Logic.GxyService().GetTable(w); break;
                case "糖尿病": dtFs = new Logic.TnbService().GetTable(w); break;
                case "冠心病": dtFs = new Logic.GxbService().GetTable(w); break;
                case "心脑血管病": dtFs = new Logic.XnxgService().GetTable(w); break;
                case "肿瘤": dtFs = new Logic.ZlService().GetTable(w); break;
                case "残疾": dtFs = new Logic.RecordBusinessLogic().GetTable(w); break;
                case "慢性支气管炎": dtFs = new Logic.DetailBusinessLogic().GetTable(w); break;
                case "精神疾病": dtFs = new Logic.SqMbjsjb().GetTable(w); break;
                default: dtFs = new DataTable(); break;
            }
            bsDataFs.DataSource = dtFs;
            dataGrid2.DataSource = bsDataFs;
            // Visits are reloaded for the same disease, so the third grid never keeps another
            // disease's visits.
            ShowXsMessage(sender, e);
        }

        /// <summary>The follow-up visits of the person for the disease.</summary>
        private void ShowXsMessage(object sender, DataGridViewCellMouseEventArgs e)
        {
            string w = SqBind.Where("sq_sfdm", dRow["sq_sfdm"]);
            // Only five names have their own visit service; every other name, including "肿瘤", "残疾"
            // and "慢性支气管炎", reads OtherRecordService. sender and e are never read, which lets
            // RefreshFs pass null.
            switch (Jbmc)
            {
                case "高血压": bsDataXs.DataSource = new Logic.ListBusinessLogic().GetTable(w); break;
                case "糖尿病": bsDataXs.DataSource = new Logic.ReportBusinessLogic().GetTable(w); break;
                case "冠心病": bsDataXs.DataSource = new Logic.RecordService3().GetTable(w); break;
                case "心脑血管病": bsDataXs.DataSource = new Logic.RecordDetailService().GetTable(w); break;
                case "精神疾病": bsDataXs.DataSource = new Logic.SqmbsfJsjb().GetTable(w); break;
                default: bsDataXs.DataSource = new Logic.OtherRecordService().GetTable(w); break;
            }
            dataGrid3.DataSource = bsDataXs;
        }

        /// <summary>Opens the register card of the disease on the row (a new card when null); lists again after a save.</summary>
        private void OpenCard(string jbmc, DataRow dr)
        {
            string sfdm = dRow["sq_sfdm"].ToString(), mode = dr == null ? "add" : "edit";
            // The (Form) cast on the last branch gives the whole conditional chain a common type.
            // A name without a card form yields null, and nothing opens.
            Form frm = jbmc == "高血压" ? new FrmBjbglEditGxy(sfdm, dRow, dr, mode) : jbmc == "糖尿病" ? new FrmBjbglEditTnb(sfdm, dRow, dr, mode) : jbmc == "冠心病" ? new FrmBjbglEditGxb(sfdm, dRow, dr, mode)
                : jbmc == "心脑血管病" ? new FrmBjbglEditXnxg(sfdm, dRow, dr, mode) : jbmc == "肿瘤" ? new FrmBjbglEditZl(sfdm, dRow, dr, mode)
                : jbmc == "残疾" ? new FrmBjbglEditZacj(sfdm, dRow, dr, mode) : jbmc == "慢性支气管炎" ? new DetailEditForm(sfdm, dRow, dr, mode)
                : jbmc == "精神疾病" ? (Form)new FrmBjbglEditJsjb(sfdm, dRow, dr, mode) : null;
            // Reloads only after OK, and only while a registration is still current.
            if (frm != null && frm.ShowDialog() == DialogResult.OK && bsMainMessage.Current != null)
            {
                // A synthetic left click on column 0 of the current row re-selects the same
                // registration; for example, Position 2 gives RowIndex 2. It then refreshes both
                // cards and visits.
                ShowFsMessage(dataGrid1, new DataGridViewCellMouseEventArgs(0, bsMainMessage.Position, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            }
        }

        private void ShowDetail(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row is looked up in bsDataFs, so the click must come from the card list; header
            // clicks with index -1 are ignored.
            if (e.RowIndex >= 0) OpenCard(Jbmc, ((DataRowView)bsDataFs[e.RowIndex]).Row);
        }

        /// <summary>Registers the person for the disease of the menu item, then opens its new card.</summary>
        private void RegisterClick(object sender, EventArgs e)
        {
            // The menu item's text is used as the disease name, so it must match the names tested
            // by OpenCard and both switches.
            string jbmc = ((ToolStripItem)sender).Text;
            // Only a disease not yet registered gets a new sq_mbglmain row, so repeated clicks
            // open new cards without adding duplicate registrations.
            if (DtOrder.Select("jbmc='" + jbmc + "'").Length == 0)
            {
                oOpSctjM.sq_sfdm = dRow["sq_sfdm"].ToString();
                oOpSctjM.jbmc = jbmc;
                oOpSctjM.dcr = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
                // Registration date is the local date formatted as four-digit year, month and day
                // joined by dashes.
                oOpSctjM.dcrq = DateTime.Now.ToString("yyyy-MM-dd");
                oSqMbglmain.Add(oOpSctjM);
                // Reloaded before Find so the newly added registration can be located.
                LoadMainTable();
            }
            // Makes this disease's registration current, so that Jbmc and the reload after a saved
            // card refer to it.
            bsMainMessage.Position = bsMainMessage.Find("jbmc", jbmc);
            OpenCard(jbmc, null);
        }

        private void EditCard(object sender, EventArgs e)
        {
            if (bsDataFs.Current != null) OpenCard(Jbmc, ((DataRowView)bsDataFs.Current).Row);
        }

        /// <summary>Removes the selected registration.</summary>
        private void DeleteMain(object sender, EventArgs e)
        {
            if (bsMainMessage.Current != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno"))
            {
                // id must unbox to int. Only the registration row is removed here; the reload then
                // clears the card and visit grids.
                oSqMbglmain.Delete((int)((DataRowView)bsMainMessage.Current)["id"]);
                LoadMainTable();
            }
        }

        private void RefreshClick(object sender, EventArgs e)
        {
            LoadMainTable();
        }

        private void RefreshFs(object sender, EventArgs e)
        {
            // Reloads only the visit grid. Null is passed as e because ShowXsMessage does not read
            // it.
            if (bsMainMessage.Current != null) ShowXsMessage(sender, null);
        }

        /// <summary>The follow-up visits window of the selected disease.</summary>
        private void FollowUpClick(object sender, EventArgs e)
        {
            string sfdm = dRow["sq_sfdm"].ToString(), jbmc = Jbmc;
            // Without a current registration no window opens.
            if (jbmc == "") return;
            // Argument order differs between windows: some take the person code first and the
            // disease name last, others the reverse. Any name other than the five listed opens
            // OtherRecordForm.
            Form frm = jbmc == "高血压" ? new ListQueryForm(sfdm, dRow, 0, jbmc) : jbmc == "糖尿病" ? new ReportListForm(sfdm, dRow, 0, jbmc)
                : jbmc == "冠心病" ? new RecordManageForm(jbmc, dRow, 0, sfdm) : jbmc == "心脑血管病" ? new RecordDetailForm(jbmc, dRow, 0, sfdm)
                : jbmc == "精神疾病" ? new FrmBjbglSfJsjb(sfdm, dRow, 0, "edit") : (Form)new OtherRecordForm(jbmc, dRow, 0, "", sfdm);
            frm.ShowDialog();
            // Visits are refreshed whatever result the dialog returned.
            RefreshFs(sender, e);
        }

        /// <summary>The annual check of a mental-illness patient.</summary>
        private void AnnualClick(object sender, EventArgs e)
        {
            // Acts only when the current registration is "精神疾病"; none of the grids is refreshed
            // afterwards.
            if (Jbmc == "精神疾病") new FrmCjsjbEdit(dRow["sq_sfdm"].ToString(), null, 0, "add").ShowDialog();
        }




     }

}
