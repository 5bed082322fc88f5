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
            this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._toolButton1, this._toolButton2, this._dropDownButton, this._dropDownSeparator, this._toolButton3, this._toolButton4 });
            this._toolButton1.Text = "_toolButton1";
            this._toolButton2.Text = "_toolButton2";
            this._dropDownButton.Text = "_dropDownButton";
            this._toolButton3.Text = "_toolButton3";
            this._toolButton4.Text = "_toolButton4";
            this._dropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this._dropDownItem1, this._dropDownItem2 });
            this._dropDownItem1.Text = "_dropDownItem1";
            this._dropDownItem2.Text = "_dropDownItem2";
            this._mainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._detailSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainSplit.Panel2.Controls.Add(this._detailSplit);
            this._mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainSplit.Panel1.Controls.Add(this._mainGrid);
            this._detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._detailSplit.Panel1.Controls.Add(this._detailGrid);
            this._itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._detailSplit.Panel2.Controls.Add(this._itemGrid);
            this._searchTextBox.SetBounds(8, 4, 110, 23);
            this._topPanel.Controls.Add(this._searchTextBox);
            this._searchLabel.SetBounds(124, 4, 60, 23);
            this._searchLabel.Text = "_searchLabel";
            this._topPanel.Controls.Add(this._searchLabel);
            this._searchButton.SetBounds(190, 4, 80, 23);
            this._searchButton.Text = "_searchButton";
            this._topPanel.Controls.Add(this._searchButton);
            this._topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._topPanel.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this._mainSplit);
            this.Controls.Add(this._topPanel);
            this.Controls.Add(this._toolStrip);
            this._mainGrid.CellEnter += MainGrid_CellEnter;
            this._detailGrid.CellEnter += DetailGrid_CellEnter;
            this._searchButton.Click += CloseButton_Click;
            this._toolButton1.Click += HelpButton_Click;
            this._toolButton2.Click += FocusItemGrid;
        }
    }
}
