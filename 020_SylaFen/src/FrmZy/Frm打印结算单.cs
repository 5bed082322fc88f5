using System.Collections;
using TorbeTro.NorbeNor.Frm;

namespace SylaFen.FrmZy
{
    /// <summary>农合住院/优抚结算单：列出结算返回，打印用门诊结算单同一报表。</summary>
    public class Frm打印结算单 : Frm.FrmXxView
    {
        readonly Hashtable _hs;

        public Frm打印结算单(Hashtable hs, string strLb) : base(strLb + "结算单", hs)
        {
            _hs = hs;
            Tool.Items.Insert(0, new System.Windows.Forms.ToolStripButton("打印报表", null, B打印报表_Click));
        }

        private void B打印报表_Click(object sender, System.EventArgs e)
        {
            using (var frm = new FrmYxTool1("prt_Cf_cfqxqthj1", _hs, (System.Data.DataTable)null, ""))
                frm.ShowDialog();
        }
    }
}
