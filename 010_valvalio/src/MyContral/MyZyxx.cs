/*
 * A UserControl made of many labels inside a panel. The public labels are set directly by callers,
 * and a setter-only Dr property stores an array of DataRows.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
namespace valvalio.MyContral
{
	public partial class MyZyxx : UserControl
	{
		private IContainer components = null;

		private DataRow[] dataRows;

		private TorbeTro.MyControl.MyPanel myPanel1;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label8;

		private Label label9;

		private Label label11;

		private Label label12;

		private Label label13;

		private Label label14;

		/// <summary>
		/// Public so that owning code can write these labels' text directly, without going through
		/// a property.
		/// </summary>
		public Label LabTbxx_zyh;

		public Label LabFzdbje;

		public Label LabTbxx_nl;

		public Label LabTbxx_cwh;

		public Label LabTbxx_ryrq;

		public Label LabTbxx_xb;

		public Label LabTbxx_cykb;

		public Label LabTbxx_xm;

		public Label LabTbxx_cybs;

		public Label LabFzzy_yjkze;

		public Label LabTbxx_mzys;

		public Label LabFzzy_yyje;

		public Label LabFzzy_ye;

		private Label label15;

		public Label LabTbxx_mjzzd;

		private Label label16;

		public Label LabFzqzzd_mc;

		private Label label17;

		public Label LabFzbqzd_mc;

		public Label LabFzcf_fkfs;

		private Label label18;

		private Label label19;

		public Label LabFzBXBL;

		private Label label20;

		public Label label10;


		/// <summary>
		/// Setter only: the array reference is kept as given, with no copy and no null check.
		/// </summary>
		public DataRow[] Dr
		{
			set
			{
				dataRows = value;
			}
		}

		public MyZyxx()
		{
			InitializeComponent();
		}
	}
}
