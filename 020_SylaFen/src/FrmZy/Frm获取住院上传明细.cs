using System.Data;
using System.Windows.Forms;
using SylaFen.Class;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace SylaFen.FrmZy
{
    /// <summary>获取住院上传明细：按补偿序号从农合中心取回已上传的住院明细（追溯查询C）。</summary>
    public class Frm获取住院上传明细 : Form
    {
        readonly BindingSource _bsMain = new BindingSource();
        private MyC1FlexGrid myC1FlexGrid1;

        public Frm获取住院上传明细(string strIndex, string strGZNHFL, string strCaption)
        {
            InitializeComponent();
            Text = "住院上传明细：" + strCaption;
            DataTable dt = MySql.GetDataTable("*", "GZ_ZYYFMXB", "1=2");
            SylaFenClass.traceQueryC(strIndex, ref dt, strGZNHFL);
            _bsMain.DataSource = dt;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, "GZ_ZYYFMXB");
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "num", "amount" }, true);
        }

        private void InitializeComponent()
        {
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.myC1FlexGrid1);
        }
    }
}
