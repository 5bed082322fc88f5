/*
 * Builds the navigation pane docked in the main window, made of tiles and context menus that open
 * the settings, user and drug windows. The constructor keeps the main form, so that each dockable
 * window opened here is shown in that form's public dockPanel1. After InitializeComponent it also
 * trims and relabels the menus when ZnPublicClass.StrSysEn equals "ZF". The pane refuses every
 * close request. Each context menu forwards its MouseLeave event, together with the menu itself,
 * to ZnGeneral.MenuMouseLeft.
 */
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

namespace TcmClinic
{
    public partial class Frm主界面_操作导航 : DockContent
    {
        /// <summary>
        /// Source of dockPanel1 for each dockable window this pane opens; it is set once in the
        /// constructor.
        /// </summary>
        private readonly Frm主界面_Main _mainForm;
        private IContainer components;
        private ContextMenuStrip contextMenu1;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem7;
        private ToolStripMenuItem menuItem8;
        private ToolStripSeparator separator3;
        private ToolStripMenuItem menuItem9;
        private ContextMenuStrip contextMenu2;
        private ToolStripMenuItem menuItem10;
        private ToolStripMenuItem menuItem11;
        private ToolStripSeparator separator4;
        private ContextMenuStrip contextMenu3;
        private ToolStripMenuItem menuItem12;
        private ToolStripMenuItem menuItem13;
        private ToolStripSeparator separator5;
        private ToolStripMenuItem menuItem14;
        private ToolStripMenuItem menuItem15;
        private ToolStripMenuItem menuItem16;
        private ToolStripMenuItem menuItem17;
        private ToolStripMenuItem symptomSettingsMenuItem;
        private ToolStripSeparator separator6;
        private ToolStripMenuItem menuItem18;
        private ToolStripMenuItem menuItem19;
        private ToolStripSeparator separator7;
        private ToolStripMenuItem recipeSettingsMenuItem;
        private ToolStripSeparator separator8;
        private ToolStripMenuItem menuItem20;
        private ContextMenuStrip contextMenu4;
        private ToolStripMenuItem menuItem21;
        private ToolStripSeparator separator9;
        private ToolStripMenuItem menuItem22;
        private MyMetro metro1;
        private MyMetro drugSettingsMetro;
        private MyMetro metro2;
        private MyMetro metro3;
        private MyMetro prescriptionMetro;
        private MyMetro metro4;
        private MyMetro metro5;
        private MyMetro metro6;
        private MyMetro metro7;
        private MyMetro metro8;
        private MyMetro metro9;
        private Panel panel1;
        private ToolStripMenuItem menuItem23;
        private ToolStripMenuItem menuItem24;
        private ToolStripMenuItem menuItem25;

        /// <param name="mainForm">Frm主界面_Main</param>
        /// <param name="employeeTable">当期所属员工记录</param>
        public Frm主界面_操作导航(Frm主界面_Main mainForm, DataTable employeeTable)
        {
            components = null;
            _mainForm = mainForm;
            InitializeComponent();

            // The edition check runs after InitializeComponent because it removes and renames
            // designer-created items, and those fields are still null before that call.
            Boolean isTcmEdition = (ZnPublicClass.StrSysEn == "ZF");

            if (isTcmEdition)
            {
                // In the "ZF" case, menuItem7, menuItem8 and separator3 are taken off
                // contextMenu1, and the matching items below are taken off the second and third
                // menus, so those entries never appear.
                contextMenu1.Items.Remove( menuItem7);                                
                contextMenu1.Items.Remove(menuItem8);
                contextMenu1.Items.Remove(separator3);

                contextMenu2.Items.Remove(menuItem13 );
                contextMenu2.Items.Remove(menuItem11);

                contextMenu3.Items.Remove(menuItem17);
                contextMenu3.Items.Remove(menuItem18);

                // Only captions change here: the menu items stay on their menus and the tiles keep
                // their place, with new text shown to the user.
                symptomSettingsMenuItem.Text = "中医症状设置";
                recipeSettingsMenuItem.Text = "中医验方设置";
                prescriptionMetro.PanelText = "中医处方管理";
                drugSettingsMetro.PanelText = "中药设置◢";
            }
        }


        #region 窗冼窗体：不允许关闭 及 快捷菜单

        private void Frm主界面_操作导航_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel is set whatever the close reason, so every close request that reaches this
            // handler is refused and the pane stays docked.
            e.Cancel = true;            
        }

        private void ContextMenu1_MouseLeave(object sender, EventArgs e)
        {            
            // Passes both the event sender and contextMenu1; the other three handlers differ only
            // in which menu they pass.
            ZnGeneral.MenuMouseLeft(sender, contextMenu1);
        }

        private void ContextMenu2_MouseLeave(object sender, EventArgs e)
        {            
            ZnGeneral.MenuMouseLeft(sender, contextMenu2);
        }

        private void ContextMenu3_MouseLeave(object sender, EventArgs e)
        {           
            ZnGeneral.MenuMouseLeft(sender, contextMenu3);            
        }

        private void ContextMenu4_MouseLeave(object sender, EventArgs e)
        {
            ZnGeneral.MenuMouseLeft(sender, contextMenu4);            
        }

        #endregion

        private void SettingsMetro_Click(object sender, EventArgs e)
        {
            // Modal dialog owned by this pane; the using block disposes it once the dialog
            // returns, and its result is not used.
            using (var f = new ZnJfgl.Frm.Frm01系统基本设置()) f.ShowDialog(this);
        }

        private void UserMetro_Click(object sender, EventArgs e)
        {
            // A new browse window is created on every click and docked into the main form's panel,
            // so repeated clicks open several copies.
            new TcmClinic.Frm.Frm01用户权限浏览().Show(_mainForm.dockPanel1);
        }

        private void OpenDrugs(int iType)
        {
            // iType is handed to the drug browser's constructor as it is; this helper differs from
            // the tile handler below only by that argument.
            new ZnJfgl.Frm.Frm02中西药品设置浏览(iType).Show(_mainForm.dockPanel1);
        }

        private void DrugSettingsMetro_Click(object sender, EventArgs e)
        {
            // Uses the parameterless constructor, unlike OpenDrugs, so no type argument is given
            // to the drug browser.
            new ZnJfgl.Frm.Frm02中西药品设置浏览().Show(_mainForm.dockPanel1);
        }
    }
}
