using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;
using System.Linq;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;

namespace ZnCfgl.Forms
{
	public partial class ListSettingsForm
	{
		private IContainer components = null;

		/// <summary>
		/// The list of the setting _listKey (sy_set, items separated by ","; a usage list to begin with): one chosen with a
		/// double-click or 确定 becomes StrYf; 添加 keeps a new entry in the list, 移除 drops the one chosen.
		/// </summary>
		private void InitializeListUi()
		{
			this.lstAvailable = new ListBox();
			this.txtNew = new TextBox();
			this.btnAdd = new MyButtonPelmenia();
			this.btnRemove = new MyButtonPelmenia();
			this.btnOk = new MyButtonPelmenia();
			this.btnCancel = new MyButtonPelmenia();
			this.panelBottom = new MyPanel();
			string saved = Configuration.Models.Cfgl.GetSySet(this._listKey);
			this.lstAvailable.Items.AddRange((saved.Length > 0 ? saved : "口服,静滴,肌注,静注,皮下注射,皮试,外用,含服,雾化").Split(','));
			this.lstAvailable.Dock = DockStyle.Fill;
			this.lstAvailable.DoubleClick += (s, e) => this.btnOk.PerformClick();
			this.txtNew.SetBounds(8, 8, 110, 21);
			this.btnAdd.Text = "添加"; this.btnAdd.SetBounds(122, 6, 56, 25);
			this.btnAdd.Click += (s, e) => { if (this.txtNew.Text.Trim().Length > 0 && !this.lstAvailable.Items.Contains(this.txtNew.Text.Trim())) { this.lstAvailable.Items.Add(this.txtNew.Text.Trim()); this.SaveList(); } };
			this.btnRemove.Text = "移除"; this.btnRemove.SetBounds(182, 6, 56, 25);
			this.btnRemove.Click += (s, e) => { if (this.lstAvailable.SelectedIndex >= 0) { this.lstAvailable.Items.RemoveAt(this.lstAvailable.SelectedIndex); this.SaveList(); } };
			this.btnOk.Text = "确定"; this.btnOk.SetBounds(8, 38, 75, 27);
			this.btnOk.Click += (s, e) => { if (this.lstAvailable.SelectedItem != null) { this.StrYf = this.lstAvailable.SelectedItem.ToString(); this.DialogResult = DialogResult.OK; } };
			this.btnCancel.Text = "取消"; this.btnCancel.SetBounds(90, 38, 75, 27);
			this.btnCancel.Click += (s, e) => this.Close();
			this.panelBottom.Controls.AddRange(new Control[] { this.txtNew, this.btnAdd, this.btnRemove, this.btnOk, this.btnCancel });
			this.panelBottom.Dock = DockStyle.Bottom;
			this.panelBottom.Height = 72;
			this.Controls.AddRange(new Control[] { this.lstAvailable, this.panelBottom });
			this.Text = this._listTitle;
			this.ClientSize = new System.Drawing.Size(250, 320);
			this.StartPosition = FormStartPosition.CenterParent;
		}

		private void SaveList()
		{
			Configuration.Models.Cfgl.SetSySet(this._listKey, string.Join(",", this.lstAvailable.Items.Cast<object>()));
		}

		private TextBox txtNew;

		private MyPanel panelTop;

		private MyPanel panelBottom;

		private MyButtonPelmenia btnOk;

		private MyButtonPelmenia btnCancel;

		private RadioButton rbOption1;

		private RadioButton rbOption2;

		private MyPanel panelMiddle;

		private ListBox lstAvailable;

		private ListBox lstSelected;

		private Label lblAvailable;

		private Label lblSelected;

		private MyButtonPelmenia btnAdd;

		private MyButtonPelmenia btnRemove;
	}
}
