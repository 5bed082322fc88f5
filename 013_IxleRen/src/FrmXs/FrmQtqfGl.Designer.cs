using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    partial class FrmQtqfGl
    {
        private void InitializeComponent()
        {
            this._topPanel = new TorbeTro.MyControl.MyPanel();
            this._queryButton = new TorbeTro.MyControl.MyButtonPelmenia();
            this._searchTextBox = new BraraRen.MyContral.TTextBoxEx();
            this._searchLabel = new Label();
            this._radio1 = new RadioButton();
            this._radio2 = new RadioButton();
            this._comboLabel = new Label();
            this._comboBox = new TorbeTro.MyControl.MyComboBox();
            this._grid = new TorbeTro.MyControl.MyC1FlexGrid();
            this._toolStrip = new ToolStrip();
            this._toolButton1 = new ToolStripButton();
            this._toolButton2 = new ToolStripButton();
            this._toolButton3 = new ToolStripButton();
            this._toolButton4 = new ToolStripButton();
            this._toolButton5 = new ToolStripButton();
            this._toolButton6 = new ToolStripButton();
            this._gridPanel = new Panel();
            this._toolSeparator = new ToolStripSeparator();
            this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._toolButton3, this._toolButton4, this._toolSeparator, this._toolButton2, this._toolButton1 });
            this._toolButton3.Text = "查询";
            this._toolButton4.Text = "补缴";
            this._toolButton2.Text = "帮助";
            this._toolButton1.Text = "关闭";
            this._searchLabel.SetBounds(8, 8, 110, 23);
            this._searchLabel.Text = "处方号或姓名";
            this._searchTextBox.SetBounds(120, 6, 140, 23);
            this._queryButton.SetBounds(270, 5, 80, 25);
            this._queryButton.Text = "查询";
            this._topPanel.Controls.AddRange(new Control[] { this._searchLabel, this._searchTextBox, this._queryButton });
            this._topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._topPanel.Height = 36;
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gridPanel.Controls.Add(this._grid);
            this.Text = "欠费";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this._gridPanel);
            this.Controls.Add(this._topPanel);
            this.Controls.Add(this._toolStrip);
            this.Load += QueryButton_Click;
            this._queryButton.Click += QueryButton_Click;
            this._toolButton3.Click += QueryButton_Click;
            this._toolButton4.Click += PayButton_Click;
            this._toolButton1.Click += CloseButton_Click;
            this._toolButton2.Click += HelpButton_Click;
        }
    }
}
