using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;
using TcmClinic;
using TorbeTro;
using System.Drawing;

namespace TcmClinic
{
    partial class Frm主界面_操作导航
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu1 = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem();
            this.menuItem2 = new ToolStripMenuItem();
            this.separator1 = new ToolStripSeparator();
            this.menuItem3 = new ToolStripMenuItem();
            this.menuItem4 = new ToolStripMenuItem();
            this.menuItem5 = new ToolStripMenuItem();
            this.menuItem6 = new ToolStripMenuItem();
            this.separator2 = new ToolStripSeparator();
            this.menuItem7 = new ToolStripMenuItem();
            this.menuItem8 = new ToolStripMenuItem();
            this.separator3 = new ToolStripSeparator();
            this.menuItem9 = new ToolStripMenuItem();
            this.contextMenu2 = new ContextMenuStrip(this.components);
            this.menuItem10 = new ToolStripMenuItem();
            this.menuItem11 = new ToolStripMenuItem();
            this.separator4 = new ToolStripSeparator();
            this.contextMenu3 = new ContextMenuStrip(this.components);
            this.menuItem12 = new ToolStripMenuItem();
            this.menuItem13 = new ToolStripMenuItem();
            this.separator5 = new ToolStripSeparator();
            this.menuItem14 = new ToolStripMenuItem();
            this.menuItem15 = new ToolStripMenuItem();
            this.menuItem16 = new ToolStripMenuItem();
            this.menuItem17 = new ToolStripMenuItem();
            this.symptomSettingsMenuItem = new ToolStripMenuItem();
            this.separator6 = new ToolStripSeparator();
            this.menuItem18 = new ToolStripMenuItem();
            this.menuItem19 = new ToolStripMenuItem();
            this.separator7 = new ToolStripSeparator();
            this.recipeSettingsMenuItem = new ToolStripMenuItem();
            this.separator8 = new ToolStripSeparator();
            this.menuItem20 = new ToolStripMenuItem();
            this.contextMenu4 = new ContextMenuStrip(this.components);
            this.menuItem21 = new ToolStripMenuItem();
            this.separator9 = new ToolStripSeparator();
            this.menuItem22 = new ToolStripMenuItem();
            this.metro1 = new MyMetro();
            this.drugSettingsMetro = new MyMetro();
            this.metro2 = new MyMetro();
            this.metro3 = new MyMetro();
            this.prescriptionMetro = new MyMetro();
            this.metro4 = new MyMetro();
            this.metro5 = new MyMetro();
            this.metro6 = new MyMetro();
            this.metro7 = new MyMetro();
            this.metro8 = new MyMetro();
            this.metro9 = new MyMetro();
            this.panel1 = new Panel();
            this.menuItem23 = new ToolStripMenuItem();
            this.menuItem24 = new ToolStripMenuItem();
            this.menuItem25 = new ToolStripMenuItem();
            this.metro1.Location = new Point(6, 6);
            this.metro1.Size = new Size(154, 80);
            this.drugSettingsMetro.Location = new Point(166, 6);
            this.drugSettingsMetro.Size = new Size(154, 80);
            this.metro2.Location = new Point(326, 6);
            this.metro2.Size = new Size(154, 80);
            this.metro3.Location = new Point(486, 6);
            this.metro3.Size = new Size(154, 80);
            this.prescriptionMetro.Location = new Point(646, 6);
            this.prescriptionMetro.Size = new Size(154, 80);
            this.metro4.Location = new Point(6, 96);
            this.metro4.Size = new Size(154, 80);
            this.metro5.Location = new Point(166, 96);
            this.metro5.Size = new Size(154, 80);
            this.metro6.Location = new Point(326, 96);
            this.metro6.Size = new Size(154, 80);
            this.metro7.Location = new Point(486, 96);
            this.metro7.Size = new Size(154, 80);
            this.metro8.Location = new Point(646, 96);
            this.metro8.Size = new Size(154, 80);
            this.metro9.Location = new Point(6, 186);
            this.metro9.Size = new Size(154, 80);
            this.panel1.Dock = DockStyle.Fill;
            this.contextMenu1.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem2, this.separator1, this.menuItem3, this.menuItem4, this.menuItem5, this.menuItem6, this.separator2, this.menuItem7, this.menuItem8, this.separator3, this.menuItem9 });
            this.contextMenu2.Items.AddRange(new ToolStripItem[] { this.menuItem10, this.menuItem11, this.separator4, this.menuItem13 });
            this.contextMenu3.Items.AddRange(new ToolStripItem[] { this.menuItem12, this.separator5, this.menuItem14, this.menuItem15, this.menuItem16, this.menuItem17, this.symptomSettingsMenuItem, this.separator6, this.menuItem18, this.menuItem19, this.separator7, this.recipeSettingsMenuItem, this.separator8, this.menuItem20 });
            this.contextMenu4.Items.AddRange(new ToolStripItem[] { this.menuItem21, this.separator9, this.menuItem22, this.menuItem23, this.menuItem24, this.menuItem25 });
            this.panel1.Controls.Add(this.metro1);
            this.Controls.Add(this.drugSettingsMetro);
            this.panel1.Controls.Add(this.metro2);
            this.panel1.Controls.Add(this.metro3);
            this.Controls.Add(this.prescriptionMetro);
            this.panel1.Controls.Add(this.metro4);
            this.panel1.Controls.Add(this.metro5);
            this.panel1.Controls.Add(this.metro6);
            this.panel1.Controls.Add(this.metro7);
            this.panel1.Controls.Add(this.metro8);
            this.panel1.Controls.Add(this.metro9);
            this.Controls.Add(this.panel1);
            this.metro1.PanelText = "系统设置";
            this.metro2.PanelText = "用户权限";
            this.drugSettingsMetro.PanelText = "中西药设置◢";
            this.prescriptionMetro.PanelText = "处方管理";
            this.metro9.PanelText = "退出系统";
            this.symptomSettingsMenuItem.Text = "症状设置";
            this.recipeSettingsMenuItem.Text = "验方设置";
            this.metro1.ContextMenuStrip = this.contextMenu1;
            this.drugSettingsMetro.ContextMenuStrip = this.contextMenu2;
            this.prescriptionMetro.ContextMenuStrip = this.contextMenu3;
            this.metro2.ContextMenuStrip = this.contextMenu4;
            this.metro1.UserClicked += this.SettingsMetro_Click;
            this.metro2.UserClicked += this.UserMetro_Click;
            this.drugSettingsMetro.UserClicked += this.DrugSettingsMetro_Click;
            this.prescriptionMetro.UserClicked += (s, e) => new ZnCfgl.Forms.ConfigurationForm().Show(this._mainForm.dockPanel1);
            this.metro9.UserClicked += (s, e) => this._mainForm.Close();
            // the entries of the tiles' menus: the clinic's screens
            var open = new System.Collections.Generic.Dictionary<ToolStripMenuItem, System.Tuple<string, EventHandler>>
            {
                { this.menuItem1, System.Tuple.Create<string, EventHandler>("系统基本设置", this.SettingsMetro_Click) },
                { this.menuItem2, System.Tuple.Create<string, EventHandler>("用户权限", this.UserMetro_Click) },
                { this.menuItem3, System.Tuple.Create<string, EventHandler>("数据备份", (s, e) => new TorbeTro.ZnDataBare.FrmBackup().ShowDialog(this)) },
                { this.menuItem4, System.Tuple.Create<string, EventHandler>("数据恢复", (s, e) => new TorbeTro.ZnDataBare.FrmResume().ShowDialog(this)) },
                { this.menuItem5, System.Tuple.Create<string, EventHandler>("中西药品设置", this.DrugSettingsMetro_Click) },
                { this.menuItem6, System.Tuple.Create<string, EventHandler>("帮助", (s, e) => ZnGeneral.ShowHelp()) },
                { this.menuItem7, System.Tuple.Create<string, EventHandler>("西药设置", (s, e) => this.OpenDrugs(0)) },
                { this.menuItem8, System.Tuple.Create<string, EventHandler>("收费项目设置", (s, e) => this.OpenDrugs(2)) },
                { this.menuItem9, System.Tuple.Create<string, EventHandler>("退出系统", (s, e) => this._mainForm.Close()) },
                { this.menuItem10, System.Tuple.Create<string, EventHandler>("中草药设置", (s, e) => this.OpenDrugs(1)) },
                { this.menuItem11, System.Tuple.Create<string, EventHandler>("西药设置", (s, e) => this.OpenDrugs(0)) },
                { this.menuItem13, System.Tuple.Create<string, EventHandler>("收费项目设置", (s, e) => this.OpenDrugs(2)) },
                { this.menuItem21, System.Tuple.Create<string, EventHandler>("用户权限", this.UserMetro_Click) },
            };
            foreach (var kv in open)
            {
                kv.Key.Text = kv.Value.Item1;
                kv.Key.Click += kv.Value.Item2;
            }
            this.contextMenu1.MouseLeave += this.ContextMenu1_MouseLeave;
            this.contextMenu2.MouseLeave += this.ContextMenu2_MouseLeave;
            this.contextMenu3.MouseLeave += this.ContextMenu3_MouseLeave;
            this.contextMenu4.MouseLeave += this.ContextMenu4_MouseLeave;
            this.FormClosing += this.Frm主界面_操作导航_FormClosing;
            this.ClientSize = new Size(900, 600);
            this.Text = "操作导航";
        }
    }
}
