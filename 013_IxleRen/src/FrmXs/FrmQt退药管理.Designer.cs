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
    partial class FrmQt退药管理
    {
        private void InitializeComponent()
        {
            this._toolStrip = new ToolStrip();
            this._toolButton1 = new ToolStripButton();
            this._toolButton2 = new ToolStripButton();
            this._mainGrid = new TorbeTro.MyControl.MyC1FlexGrid();
            this._toolButton3 = new ToolStripButton();
            this._searchTextBox = new TextBox();
            this._searchButton = new Button();
            this._searchLabel = new Label();
            this._infoPanel = new TorbeTro.MyControl.MyPanel();
            this._infoLabel1 = new Label();
            this._infoLabel2 = new Label();
            this._infoLabel3 = new Label();
            this._infoLabel4 = new Label();
            this._topPanel = new TorbeTro.MyControl.MyPanel();
            this._splitContainer = new SplitContainer();
            this._infoLabel5 = new Label();
            this._infoLabel6 = new Label();
            this._infoLabel7 = new Label();
            this._infoLabel8 = new Label();
            this._toolButton4 = new ToolStripButton();
            this._detailPanel = new TorbeTro.MyControl.MyPanel();
            this._detailLabel1 = new Label();
            this._detailLabel2 = new Label();
            this._detailLabel3 = new Label();
            this._detailLabel4 = new Label();
            this._detailLabel5 = new Label();
            this._detailLabel6 = new Label();
            this._detailGrid = new TorbeTro.MyControl.MyC1FlexGrid();
            this._toolButton5 = new ToolStripButton();
            this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._toolButton3, this._toolButton4, this._toolButton2, this._toolButton1 });
            this._toolButton3.Text = "查询";
            this._toolButton4.Text = "退药";
            this._toolButton2.Text = "帮助";
            this._toolButton1.Text = "关闭";
            this._searchLabel.SetBounds(8, 8, 110, 23);
            this._searchLabel.Text = "处方号或姓名";
            this._searchTextBox.SetBounds(120, 6, 140, 23);
            this._searchButton.SetBounds(270, 5, 80, 25);
            this._searchButton.Text = "查询";
            this._topPanel.Controls.AddRange(new Control[] { this._searchLabel, this._searchTextBox, this._searchButton });
            this._topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._topPanel.Height = 36;
            this._infoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this._infoLabel1.Text = "已发药品（选中一行，退药输入退回的数量）";
            this._detailLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this._detailLabel1.Text = "退药记录";
            this._mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Orientation = Orientation.Horizontal;
            this._splitContainer.Panel1.Controls.AddRange(new Control[] { this._mainGrid, this._infoLabel1 });
            this._splitContainer.Panel2.Controls.AddRange(new Control[] { this._detailGrid, this._detailLabel1 });
            this.Text = "退药管理";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this._splitContainer);
            this.Controls.Add(this._topPanel);
            this.Controls.Add(this._toolStrip);
            this.Load += QueryButton_Click;
            this._toolButton1.Click += CloseButton_Click;
            this._toolButton2.Click += HelpButton_Click;
            this._toolButton3.Click += QueryButton_Click;
            this._toolButton4.Click += ReturnButton_Click;
            this._searchButton.MouseClick += Query_MouseClick;
        }
    }
}
