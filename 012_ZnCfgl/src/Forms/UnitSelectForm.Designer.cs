using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;
using System.Data;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using MyDataGridView = TorbeTro.MyControl.MyDataGridView;

namespace ZnCfgl.Forms
{
	public partial class UnitSelectForm
	{
		private IContainer components = null;

		/// <summary>The units an item line may be given (its own and the catalogue's, then the common ones); the one chosen becomes StrDw.</summary>
		private void InitializeUnitUi()
		{
			this.lblTitle = new Label();
			this.dgvUnits = new MyDataGridView();
			this.btnOk = new MyButtonPelmenia();
			this.btnCancel = new MyButtonPelmenia();
			this.panelBottom = new MyPanel();
			this._units.Columns.Add("dw", typeof(string));
			DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select xdw from yp_ypxxb where ypbm = @bm",
				new[] { new System.Data.SqlClient.SqlParameter("@bm", this._row["XMBM"].ToString()) });
			foreach (object o in new object[] { this._row["XY_DW"], dt != null && dt.Rows.Count > 0 ? dt.Rows[0][0] : "" })
				if (o.ToString().Length > 0 && this._units.Select("dw='" + o.ToString().Replace("'", "''") + "'").Length == 0) this._units.Rows.Add(o.ToString());
			foreach (string s in new[] { "盒", "瓶", "支", "片", "粒", "袋", "g", "ml", "次" })
				if (this._units.Select("dw='" + s + "'").Length == 0) this._units.Rows.Add(s);
			this._bindingSource.DataSource = this._units;
			this.dgvUnits.DataSource = this._bindingSource;
			Configuration.Models.Cfgl.SetCaptions(this.dgvUnits, "dw:单位");
			this.dgvUnits.Dock = DockStyle.Fill;
			this.dgvUnits.ReadOnly = true;
			this.dgvUnits.AllowUserToAddRows = false;
			this.dgvUnits.CellDoubleClick += (s, e) => this.btnOk.PerformClick();
			this.lblTitle.Text = this._row["XY_YM"].ToString();
			this.lblTitle.Dock = DockStyle.Top;
			this.btnOk.Text = "确定"; this.btnOk.SetBounds(8, 6, 75, 27);
			this.btnOk.Click += (s, e) => { if (this._bindingSource.Current is DataRowView v) { this.StrDw = v["dw"].ToString(); this.DialogResult = DialogResult.OK; } };
			this.btnCancel.Text = "取消"; this.btnCancel.SetBounds(90, 6, 75, 27);
			this.btnCancel.Click += (s, e) => this.Close();
			this.panelBottom.Controls.AddRange(new Control[] { this.btnOk, this.btnCancel });
			this.panelBottom.Dock = DockStyle.Bottom;
			this.panelBottom.Height = 40;
			this.Controls.AddRange(new Control[] { this.dgvUnits, this.lblTitle, this.panelBottom });
			this.Text = "单位选择";
			this.ClientSize = new System.Drawing.Size(240, 320);
			this.StartPosition = FormStartPosition.CenterParent;
		}

		private MyPanel panelTop;

		private Label lblTitle;

		private MyPanel panelBottom;

		private MyButtonPelmenia btnOk;

		private MyDataGridView dgvUnits;

		private MyButtonPelmenia btnCancel;
	}
}
