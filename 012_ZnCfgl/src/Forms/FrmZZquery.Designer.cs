using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	public partial class FrmZZquery
	{
		private IContainer components = null;

		/// <summary>A search box over the source rows; a double-click or 确定 writes the row's name (its last column) into the target box.</summary>
		private void InitializeQueryUi()
		{
			this.textBox = new TextBox();
			this.grid = new TorbeTro.MyControl.MyC1FlexGrid();
			this.panel = new Panel();
			this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label = new Label();
			this.label.Text = "查找";
			this.label.SetBounds(8, 9, 40, 21);
			this.textBox.SetBounds(50, 6, 180, 21);
			this.btnOk.Text = "确定";
			this.btnOk.SetBounds(240, 4, 75, 25);
			this.panel.Controls.AddRange(new Control[] { this.label, this.textBox, this.btnOk });
			this.panel.Dock = DockStyle.Top;
			this.panel.Height = 34;
			this.bs.DataSource = this._sourceTable;
			this.grid.DataSource = this.bs;
			this.grid.Dock = DockStyle.Fill;
			this.grid.AllowEditing = false;
			this.Controls.AddRange(new Control[] { this.grid, this.panel });
			string[] cols = this._sourceTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
			this.textBox.TextChanged += (s, e) => TorbeTro.SelteVia.ZnGeneral.BsQueryAll(this.textBox.Text, cols, this.bs);
			this.btnOk.Click += this.Pick;
			this.grid.DoubleClick += this.Pick;
			this.Text = "查询";
			this.ClientSize = new System.Drawing.Size(480, 420);
			this.StartPosition = FormStartPosition.CenterParent;
		}

		private ImageList imageList;

		private TreeView treeView;

		private SplitContainer splitContainer;

		private FlowLayoutPanel flowPanel;

		private TextBox textBox;

		private TorbeTro.MyControl.MyC1FlexGrid grid;

		private Panel panel;

		private TorbeTro.MyControl.MyButtonPelmenia btnOk;

		private Label label;

		private readonly BindingSource bs = new BindingSource();

		private void Pick(object sender, System.EventArgs e)
		{
			if (!(this.bs.Current is DataRowView v)) return;
			string s = v.Row[this._sourceTable.Columns.Count - 1].ToString();
			this._targetTextBox.Text = this._targetTextBox.Text.Trim().Length == 0 ? s : this._targetTextBox.Text.Trim() + "、" + s;
			this.DialogResult = DialogResult.OK;
		}
	}
}
