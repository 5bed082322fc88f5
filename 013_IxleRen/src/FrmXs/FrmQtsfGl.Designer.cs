using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    partial class FrmQtsfGl
    {
        private void InitializeComponent()
        {
            this._topPanel = new TorbeTro.MyControl.MyPanel();
            this._mainSplit = new SplitContainer();
            this._detailSplit = new SplitContainer();
            this._mainGrid = new BraraRen.MyContral.WhDataGridView();
            this._detailGrid = new BraraRen.MyContral.MyDataGridView();
            this._itemGrid = new BraraRen.MyContral.MyDataGridView();
            this._searchButton = new TorbeTro.MyControl.MyButtonPelmenia();
            this._searchTextBox = new TextBox();
            this._searchLabel = new Label();
            this._toolStrip = new ToolStrip();
            this._toolButton1 = new ToolStripButton();
            this._toolButton2 = new ToolStripButton();
            this._dropDownButton = new ToolStripDropDownButton();
            this._dropDownItem1 = new ToolStripMenuItem();
            this._dropDownSeparator = new ToolStripSeparator();
            this._dropDownItem2 = new ToolStripMenuItem();
            this._toolButton3 = new ToolStripButton();
            this._toolButton4 = new ToolStripButton();
            this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._toolButton3, this._toolButton2, this._dropDownSeparator, this._toolButton1, this._toolButton4 });
            this._toolButton3.Text = "收费";
            this._toolButton2.Text = "费用明细";
            this._toolButton1.Text = "帮助";
            this._toolButton4.Text = "关闭";
            this._searchLabel.SetBounds(8, 8, 110, 23);
            this._searchLabel.Text = "处方号或姓名";
            this._searchTextBox.SetBounds(120, 6, 140, 23);
            this._searchButton.SetBounds(270, 5, 80, 25);
            this._searchButton.Text = "查询";
            this._topPanel.Controls.AddRange(new Control[] { this._searchLabel, this._searchTextBox, this._searchButton });
            this._topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._topPanel.Height = 36;
            this._mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._detailSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._detailSplit.Orientation = Orientation.Horizontal;
            this._mainSplit.Panel1.Controls.Add(this._mainGrid);
            this._mainSplit.Panel2.Controls.Add(this._detailSplit);
            this._detailSplit.Panel1.Controls.Add(this._detailGrid);
            this._detailSplit.Panel2.Controls.Add(this._itemGrid);
            this.Text = "收费";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this._mainSplit);
            this.Controls.Add(this._topPanel);
            this.Controls.Add(this._toolStrip);
            this.Load += SearchButton_Click;
            this._mainGrid.CellEnter += MainGrid_CellEnter;
            this._detailGrid.CellEnter += DetailGrid_CellEnter;
            this._searchButton.Click += SearchButton_Click;
            this._toolButton1.Click += HelpButton_Click;
            this._toolButton2.Click += FocusItemGrid;
            this._toolButton3.Click += ChargeButton_Click;
            this._toolButton4.Click += CloseButton_Click;
        }
    }
}
