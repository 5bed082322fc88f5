/*
 * Chooses a prescription template (a CF_CFMAIN row) for a running prescription. LoadTemple fills
 * the grid, filtered by kind. Ok appends the template's item lines to the prescription row passed
 * through drCfmain, which must be set before Ok. Edit opens FrmFzAddEdit, Delete removes the row
 * after confirmation, and both then reload the grid.
 */
using System.Windows.Forms;
using System.Data;
using System.Linq;
using BraraRen.MyContral;
using TorbeTro.MyControl;

namespace ZnCfgl.Forms
{
    public partial class FzForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The running prescription. Ok writes into this same row, so the caller sees the merged
        /// items without anything being returned.
        /// </summary>
        DataRow drCfmain_Runing;

        DataTable dt_Select;
        private readonly string StrParam;
        private string strFyid;
        /// <summary>
        /// Codes of the item lines added by the last Ok, both as an array and joined with commas in
        /// strFyid.
        /// </summary>
        private string[] ArrayFyId;
        /// <summary>
        /// When true, the grid also shows each template's total.
        /// </summary>
        private readonly bool bShowCal;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        public DataRow drCfmain
        {
            set
            {
                drCfmain_Runing = value;
            }
        }

        private readonly BindingSource bs_Temple = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        public FzForm(string strParam, bool bShowCal)
        {
            this.bShowCal = bShowCal;
            StrParam = strParam;
            InitializeComponent();
            LoadTemple();
        }

        /// <summary>The templates (CF_CFMAIN) of the kind StrParam (all kinds when empty); bShowCal shows their totals.</summary>
        private void LoadTemple()
        {
            // The "@lx = ''" test makes the kind filter optional: a null or empty StrParam lists
            // every template, while "西" lists only rows whose CF_LX is "西".
            dt_Select = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from CF_CFMAIN where @lx = '' or CF_LX = @lx order by CF_MC",
                new[] { new System.Data.SqlClient.SqlParameter("@lx", StrParam ?? "") }) ?? new DataTable();
            dt_Select.TableName = "CF_CFMAIN";
            bs_Temple.DataSource = dt_Select;
            myC1FlexGrid1.DataSource = bs_Temple;
            // Shows four columns, or five when totals are on.
            Configuration.Models.Cfgl.SetCaptions(myC1FlexGrid1, "CF_MC:模板名称,CF_LX:类别,CF_CBZD:诊断,CF_YZ:医嘱" + (bShowCal ? ",CF_HJ:金额" : ""));
        }

        /// <summary>
        /// The template chosen goes onto the running prescription: its items are added to the prescription's CF_CFQX, its
        /// diagnosis and advice fill those left empty; strFyid/ArrayFyId hold the codes of the items added.
        /// </summary>
        private void Ok_Click(object sender, System.EventArgs e)
        {
            // Without a current template the message shows and the dialog stays open.
            if (!(bs_Temple.Current is DataRowView v)) { TorbeTro.SelteVia.ZnGeneral.JbMess("请选择处方模板！"); return; }
            var cfgl = new Configuration.Models.Cfgl();
            // Both texts are parsed by GetCfq into the same column layout, so ImportRow copies
            // each line column for column. For example, 2 existing lines plus 3 template lines
            // give 5. Template lines keep their own XH, so numbers can repeat until SaveCf
            // renumbers them.
            DataTable dtCfq = cfgl.GetCfq(drCfmain_Runing["CF_CFQX"]);
            DataTable dtTemple = cfgl.GetCfq(v.Row["CF_CFQX"]);
            foreach (DataRow dr in dtTemple.Rows) dtCfq.ImportRow(dr);
            // Only the template's lines are listed here, not the ones the prescription already
            // had.
            ArrayFyId = dtTemple.Rows.Cast<DataRow>().Select(r => r["XMBM"].ToString()).ToArray();
            strFyid = string.Join(",", ArrayFyId);
            // The merged lines go back into the row as CF_CFQX text.
            drCfmain_Runing["CF_CFQX"] = cfgl.DtToString(dtCfq);
            // The template's diagnosis and advice are copied only where the prescription's are
            // empty; existing text is kept.
            foreach (string c in new[] { "CF_CBZD", "CF_YZ" })
                if (drCfmain_Runing[c].ToString().Length == 0) drCfmain_Runing[c] = v.Row[c];
            DialogResult = DialogResult.OK;
        }

        private void EditTemple_Click(object sender, System.EventArgs e)
        {
            if (!(bs_Temple.Current is DataRowView v)) return;
            // Edits the row in place and then reloads from the database.
            using (var frm = new FrmFzAddEdit(dt_Select, v.Row)) frm.ShowDialog(this);
            LoadTemple();
        }

        private void DeleteTemple_Click(object sender, System.EventArgs e)
        {
            if (!(bs_Temple.Current is DataRowView v)) return;
            // The confirmation names the template; answering no leaves it in place.
            if (!TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除模板 " + v.Row["CF_MC"] + " 吗？", "yesno")) return;
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(v.Row);
            LoadTemple();
        }
    }
}
