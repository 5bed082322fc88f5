namespace ZendaDex.FrmSQ
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using App.Model;
    using ZendaDex.Logic;

    /// <summary>The hypertension register card (高血压登记, sq_mbgxy), opened by FrmZMxbglBrow as the other diseases' cards are.</summary>
    public partial class FrmBjbglEditGxy : Form
    {
        private readonly DataRow Row_xc;
        private readonly string strMaster;
        private readonly GxyService gxyService = new GxyService();
        private readonly DiseaseRiskRecord model = new DiseaseRiskRecord();

        /// <summary>The person's 身份代码, the person's row, the card's row (null for a new card) and the mode, as the other cards take them.</summary>
        public FrmBjbglEditGxy(string strMast, DataRow Row, DataRow Row_XcJlsj, string strJlsj)
        {
            this.strMaster = strMast;
            this.Row_xc = Row_XcJlsj;
            this.InitializeComponent();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, Row_xc);
        }

        /// <summary>Saves the register card of the person (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            SqBind.Fill(this, model, Row_xc);
            model.sq_sfdm = strMaster;
            model.jbmc = "高血压";
            if (Row_xc == null) gxyService.Add(model); else gxyService.Update(model);
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }
    }
}
