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
            this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._toolButton1, this._toolButton2, this._toolButton3, this._toolButton4, this._toolButton5, this._toolButton6, this._toolSeparator });
            this._toolButton1.Text = "_toolButton1";
            this._toolButton2.Text = "_toolButton2";
            this._toolButton3.Text = "_toolButton3";
            this._toolButton4.Text = "_toolButton4";
            this._toolButton5.Text = "_toolButton5";
            this._toolButton6.Text = "_toolButton6";
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._searchTextBox.SetBounds(8, 4, 110, 23);
            this._topPanel.Controls.Add(this._searchTextBox);
            this._searchLabel.SetBounds(124, 4, 60, 23);
            this._searchLabel.Text = "_searchLabel";
            this._topPanel.Controls.Add(this._searchLabel);
            this._radio1.SetBounds(190, 4, 80, 23);
            this._radio1.Text = "_radio1";
            this._topPanel.Controls.Add(this._radio1);
            this._radio2.SetBounds(276, 4, 80, 23);
            this._radio2.Text = "_radio2";
            this._topPanel.Controls.Add(this._radio2);
            this._comboLabel.SetBounds(362, 4, 60, 23);
            this._comboLabel.Text = "_comboLabel";
            this._topPanel.Controls.Add(this._comboLabel);
            this._comboBox.SetBounds(428, 4, 110, 23);
            this._topPanel.Controls.Add(this._comboBox);
            this._topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._topPanel.Height = 36;
            this._queryButton.SetBounds(8, 4, 80, 23);
            this._queryButton.Text = "_queryButton";
            this._gridPanel.Controls.Add(this._queryButton);
            this._gridPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._gridPanel.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this._grid);
            this.Controls.Add(this._gridPanel);
            this.Controls.Add(this._topPanel);
            this.Controls.Add(this._toolStrip);
            this._queryButton.Click += QueryButton_Click;
            this._toolButton1.Click += CloseButton_Click;
            this._toolButton2.Click += HelpButton_Click;
        }
    }
}
