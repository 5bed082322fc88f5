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
    partial class FrmQthjQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._titleLabel = new Label();
            this._topPanel = new TorbeTro.MyControl.MyPanel();
            this._gridPanel = new TorbeTro.MyControl.MyPanel();
            this._grid = new TorbeTro.MyControl.MyDataGridView();
            this._bottomPanel = new TorbeTro.MyControl.MyPanel();
            this._buttonPanel = new TorbeTro.MyControl.MyPanel();
            this._comboBox = new TorbeTro.MyControl.MyComboBox();
            this._comboLabel = new Label();
            this._radioPanel = new TorbeTro.MyControl.MyPanel();
            this._radio1 = new RadioButton();
            this._radio2 = new RadioButton();
            this._radio3 = new RadioButton();
            this._searchLabel = new Label();
            this._searchTextBox = new TextBox();
            this._radioContainer = new Panel();
            this._radio4 = new RadioButton();
            this._gridMenu = new ContextMenuStrip(this.components);
            this._menuItem1 = new ToolStripMenuItem();
            this._menuSeparator1 = new ToolStripSeparator();
            this._menuItem2 = new ToolStripMenuItem();
            this._button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this._button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this._button3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this._button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this._button5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this._columnMenu = new ContextMenuStrip(this.components);
            this._columnMenuItem1 = new ToolStripMenuItem();
            this._columnSeparator = new ToolStripSeparator();
            this._columnMenuItem2 = new ToolStripMenuItem();
            this._radio5 = new RadioButton();
            this._button6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this._comboBox2 = new TorbeTro.MyControl.MyComboBox();
            this._comboLabel2 = new Label();
            this._button7 = new TorbeTro.MyControl.MyButtonPelmenia();
            this._button8 = new TorbeTro.MyControl.MyButtonPelmenia();
            this._button9 = new TorbeTro.MyControl.MyButtonPelmenia();
            this._searchLabel.SetBounds(8, 8, 110, 23);
            this._searchLabel.Text = "处方号或姓名";
            this._searchTextBox.SetBounds(120, 6, 120, 23);
            this._radio1.SetBounds(250, 6, 60, 23);
            this._radio1.Text = "全部";
            this._radio1.Checked = true;
            this._radio2.SetBounds(310, 6, 70, 23);
            this._radio3.SetBounds(380, 6, 60, 23);
            this._radio4.SetBounds(440, 6, 60, 23);
            this._comboLabel.SetBounds(510, 8, 40, 23);
            this._comboLabel.Text = "科室";
            this._comboBox.SetBounds(552, 6, 110, 23);
            this._radio2.Text = "划价";
            this._radio3.Text = "收费";
            this._radio4.Text = "发药";
            this._radio5.SetBounds(0, 0, 0, 0);
            this._button2.SetBounds(672, 5, 70, 25);
            this._button2.Text = "查询";
            this._button1.SetBounds(748, 5, 70, 25);
            this._button1.Text = "帮助";
            this._button3.SetBounds(824, 5, 70, 25);
            this._button3.Text = "关闭";
            this._topPanel.Controls.AddRange(new Control[] { this._searchLabel, this._searchTextBox, this._radio1, this._radio2, this._radio3, this._radio4, this._comboLabel, this._comboBox, this._button2, this._button1, this._button3 });
            this._topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._topPanel.Height = 36;
            this._gridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._menuItem1, this._menuSeparator1, this._menuItem2 });
            this._menuItem1.Text = "修改科室医生";
            this._menuItem2.Text = "空科室填本科室";
            this._grid.ContextMenuStrip = this._gridMenu;
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "划价查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this._grid);
            this.Controls.Add(this._topPanel);
            this.Load += QueryButton_Click;
            this._grid.RowPrePaint += Grid_RowPrePaint;
            this._menuItem1.Click += EditKsys_Click;
            this._menuItem2.Click += UpdateColumnsMenu_Click;
            this._button1.Click += HelpButton_Click;
            this._button2.Click += QueryButton_Click;
            this._button3.Click += CloseButton_Click;
            this._radio1.CheckedChanged += QueryButton_Click;
            this._radio2.CheckedChanged += QueryButton_Click;
            this._radio3.CheckedChanged += QueryButton_Click;
            this._radio4.CheckedChanged += QueryButton_Click;
        }
    }
}
