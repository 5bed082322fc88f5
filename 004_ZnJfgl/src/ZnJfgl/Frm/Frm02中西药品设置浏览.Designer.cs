using System.Drawing;
using System.Windows.Forms;

namespace ZnJfgl.Frm
{
    partial class Frm02中西药品设置浏览
    {
        private void InitializeComponent()
        {
            this.searchTextBox = new BraraRen.MyContral.TTextBoxEx();
            this.label1 = new Label();
            this.topPanel = new TorbeTro.MyControl.MyPanel();
            this.label2 = new Label();
            this.pictureBox = new PictureBox();
            this.searchButton = new TorbeTro.MyControl.MyButtonPelmenia();
            this.toolStrip = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnFind = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.btnDirectPrint = new ToolStripButton();
            this.dropDownButton = new ToolStripDropDownButton();
            this.menuItem1 = new ToolStripMenuItem();
            this.separator1 = new ToolStripSeparator();
            this.menuItem2 = new ToolStripMenuItem();
            this.menuItem3 = new ToolStripMenuItem();
            this.grid = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel = new Panel();
            this.btnFindBar = new ToolStripButton();
            this.btnClose = new ToolStripButton();
            this.btnRefresh = new ToolStripButton();
            this.label3 = new Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label4 = new Label();
            this.cboType = new TorbeTro.MyControl.MyComboBox();
            this.separator2 = new ToolStripSeparator();
            this.btnNew.Text = "新增";
            this.btnEdit.Text = "修改";
            this.btnDelete.Text = "删除";
            this.btnRefresh.Text = "刷新";
            this.btnFind.Text = "查找";
            this.btnFindBar.Text = "查找栏";
            this.btnPrint.Text = "打印";
            this.btnDirectPrint.Text = "直接打印";
            this.toolStripButton1.Text = "帮助";
            this.dropDownButton.Text = "设置";
            this.menuItem1.Text = "列设置";
            this.btnClose.Text = "关闭";
            this.dropDownButton.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem1, this.separator1, this.menuItem2, this.menuItem3 });
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnNew, this.btnEdit, this.btnDelete, this.btnRefresh, this.separator2, this.btnFind, this.btnFindBar, this.btnPrint, this.btnDirectPrint, this.dropDownButton, this.toolStripButton1, this.btnClose });
            this.btnNew.Click += this.NewButton_Click;
            this.btnEdit.Click += this.EditButton_Click;
            this.grid.DoubleClick += this.EditButton_Click;
            this.btnDelete.Click += this.DeleteButton_Click;
            this.btnRefresh.Click += this.ReloadData_Handler;
            this.btnFind.Click += (s, e) => this.searchTextBox.Focus();
            this.btnFindBar.Click += (s, e) => this.topPanel.Visible = !this.topPanel.Visible;
            this.btnPrint.Click += (s, e) => this.grid.PrintGrid(this.Text, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog);
            this.btnDirectPrint.Click += (s, e) => this.grid.PrintGrid(this.Text);
            this.toolStripButton1.Click += this.HelpButton_Click;
            this.btnClose.Click += this.CloseButton_Click;
            this.label2.Text = "查找";
            this.label2.Location = new Point(8, 10);
            this.searchTextBox.Location = new Point(50, 6);
            this.searchTextBox.Size = new Size(180, 23);
            this.searchTextBox.TextChanged += this.SearchButton_Click;
            this.searchButton.Text = "查询";
            this.searchButton.Location = new Point(240, 5);
            this.searchButton.Click += this.SearchButton_Click;
            this.label4.Text = "类别";
            this.label4.Location = new Point(340, 10);
            this.cboType.Items.AddRange(new object[] { "西药", "中草药", "收费项目" });
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.Location = new Point(380, 6);
            this.cboType.SelectedIndex = 0;
            this.cboType.SelectedIndexChanged += this.ReloadData_Handler;
            this.topPanel.Controls.Add(this.label2);
            this.topPanel.Controls.Add(this.searchTextBox);
            this.topPanel.Controls.Add(this.searchButton);
            this.topPanel.Controls.Add(this.label4);
            this.topPanel.Controls.Add(this.cboType);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Height = 36;
            this.grid.AllowEditing = false;
            this.grid.Dock = DockStyle.Fill;
            this.panel.Dock = DockStyle.Fill;
            this.panel.Controls.Add(this.grid);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.toolStrip);
            this.ClientSize = new Size(900, 600);
            this.Text = "中西药品设置";
        }
    }
}
