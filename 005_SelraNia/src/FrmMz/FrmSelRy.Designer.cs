using System.Drawing;
using System.Windows.Forms;
using TorbeTro.MyControl;
using SelraNia.Properties;

namespace SelraNia.FrmMz
{
    partial class FrmSelRy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var alternatingStyle = new DataGridViewCellStyle();
            var columnHeaderStyle = new DataGridViewCellStyle();
            var defaultStyle = new DataGridViewCellStyle();
            var rowHeaderStyle = new DataGridViewCellStyle();
            var rowsStyle = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.B调入人员 = new ToolStripButton();
            this.B返回 = new ToolStripButton();
            this.myDataGridView1 = new MyDataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.B调入人员,
            this.B返回});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(591, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B调入人员
            // 
            this.B调入人员.Image = Resources.jb916;
            this.B调入人员.ImageTransparentColor = Color.Magenta;
            this.B调入人员.Margin = new Padding(5);
            this.B调入人员.Name = "B调入人员";
            this.B调入人员.Size = new Size(93, 21);
            this.B调入人员.Text = "调入人员[&D]";
            this.B调入人员.Click += new System.EventHandler(this.B调入人员_Click);
            // 
            // B返回
            // 
            this.B返回.Image = Resources.exit;
            this.B返回.ImageTransparentColor = Color.Magenta;
            this.B返回.Margin = new Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new Size(68, 21);
            this.B返回.Text = "返回[&X]";
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.White;
            alternatingStyle.SelectionBackColor = Color.NavajoWhite;
            alternatingStyle.SelectionForeColor = Color.Black;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.myDataGridView1.BackgroundColor = Color.White;
            this.myDataGridView1.BorderStyle = BorderStyle.None;
            this.myDataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = Color.FromArgb(223, 239, 255);
            columnHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = Color.FromArgb(223, 239, 255);
            columnHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.False;
            this.myDataGridView1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = Color.NavajoWhite;
            defaultStyle.SelectionForeColor = Color.Black;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.myDataGridView1.DefaultCellStyle = defaultStyle;
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.EnableHeadersVisualStyles = false;
            this.myDataGridView1.IsDataRow = false;
            this.myDataGridView1.Location = new Point(0, 31);
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.FromArgb(223, 239, 255);
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = Color.NavajoWhite;
            rowHeaderStyle.SelectionForeColor = Color.Black;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.myDataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.myDataGridView1.RowHeadersWidth = 40;
            this.myDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.DarkMagenta;
            rowsStyle.SelectionForeColor = Color.White;
            this.myDataGridView1.RowsDefaultCellStyle = rowsStyle;
            this.myDataGridView1.RowTemplate.DefaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.myDataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.NavajoWhite;
            this.myDataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.myDataGridView1.RowTemplate.Height = 20;
            this.myDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.ShowCellToolTips = false;
            this.myDataGridView1.Size = new Size(591, 424);
            this.myDataGridView1.TabIndex = 1;
            this.myDataGridView1.MouseDoubleClick += new MouseEventHandler(this.myDataGridView1_MouseDoubleClick);
            // 
            // FrmSelRy
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(591, 455);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(607, 493);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(607, 493);
            this.Name = "FrmSelRy";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择人员";
            this.Load += new System.EventHandler(this.FrmSelRy_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolStrip toolStrip1;
        private ToolStripButton B调入人员;
        private ToolStripButton B返回;
        private MyDataGridView myDataGridView1;
    }
}
