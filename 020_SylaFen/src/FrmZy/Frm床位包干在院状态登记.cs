/*
 * Registers a patient's stay status for bed packages: Load shows the passed row's name and medical
 * number and fills the status list from ZYZT; the button sends both dates as yyyy-MM-dd and the
 * status to SylaFenClass.traceA.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using SylaFen.Class;

namespace SylaFen.FrmZy
{
    public partial class Frm床位包干在院状态登记 : Form
    {
        DataRow _dr;
        public Frm床位包干在院状态登记(DataRow dr)
        {
            this._dr = dr;
            InitializeComponent();
        }

        private void Frm床位包干在院状态登记_Shown(object sender, EventArgs e)
        {
            T起始时间.Focus();
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm床位包干在院状态登记_Load(object sender, EventArgs e)
        {
            this.T病人姓名.Text = this._dr["name"].ToString().Trim();
            this.T医疗证号.Text = this._dr["medicalNo"].ToString().Trim();
            MyClass.SetCombox("ZYZT", this.T在院状态);
        }

        private void B开始登记_Click(object sender, EventArgs e)
        {
            // Only the status text before its first space is sent.
            SylaFenClass.traceA(this._dr, this.T起始时间.Value.ToString("yyyy-MM-dd"), this.T结算时间.Value.ToString("yyyy-MM-dd"), this.T在院状态.Text.Split(' ')[0]);
        }
    }
}
