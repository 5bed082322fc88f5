/*
 * A context menu strip that creates sixty ToolStripMenuItems and carries a caller-supplied
 * where-string in RunStrWhere. The constructor runs InitializeComponent, which builds every item
 * first and then adds them all to Items in one AddRange call inside a suspended-layout block, so
 * the strip lays out once rather than after each item.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZendaDex.DALFactory;
using App.Idal;
using C1.Win.C1FlexGrid;
namespace ZendaDex.Class
{
    public class MyMenuQueryLx : ContextMenuStrip
    {
        /// <summary>
        /// Backing store for RunStrWhere; it stays null until a caller assigns it.
        /// </summary>
        private string runStrWhere;
        /// <summary>
        /// menuItem1 through menuItem60 are each assigned in InitializeComponent, and each number
        /// matches the item's position in the menu, menuItem1 at the top and menuItem60 at the
        /// bottom.
        /// </summary>
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;
        private ToolStripMenuItem menuItem8;
        private ToolStripMenuItem menuItem9;
        private ToolStripMenuItem menuItem10;
        private ToolStripMenuItem menuItem11;
        private ToolStripMenuItem menuItem12;
        private ToolStripMenuItem menuItem13;
        private ToolStripMenuItem menuItem14;
        private ToolStripMenuItem menuItem15;
        private ToolStripMenuItem menuItem16;
        private ToolStripMenuItem menuItem17;
        private ToolStripMenuItem menuItem18;
        private ToolStripMenuItem menuItem19;
        private ToolStripMenuItem menuItem20;
        private ToolStripMenuItem menuItem21;
        private ToolStripMenuItem menuItem22;
        private ToolStripMenuItem menuItem23;
        private ToolStripMenuItem menuItem24;
        private ToolStripMenuItem menuItem25;
        private ToolStripMenuItem menuItem26;
        private ToolStripMenuItem menuItem27;
        private ToolStripMenuItem menuItem28;
        private ToolStripMenuItem menuItem29;
        private ToolStripMenuItem menuItem30;
        private ToolStripMenuItem menuItem31;
        private ToolStripMenuItem menuItem32;
        private ToolStripMenuItem menuItem33;
        private ToolStripMenuItem menuItem34;
        private ToolStripMenuItem menuItem35;
        private ToolStripMenuItem menuItem36;
        private ToolStripMenuItem menuItem37;
        private ToolStripMenuItem menuItem38;
        private ToolStripMenuItem menuItem39;
        private ToolStripMenuItem menuItem40;
        private ToolStripMenuItem menuItem41;
        private ToolStripMenuItem menuItem42;
        private ToolStripMenuItem menuItem43;
        private ToolStripMenuItem menuItem44;
        private ToolStripMenuItem menuItem45;
        private ToolStripMenuItem menuItem46;
        private ToolStripMenuItem menuItem47;
        private ToolStripMenuItem menuItem48;
        private ToolStripMenuItem menuItem49;
        private ToolStripMenuItem menuItem50;
        private ToolStripMenuItem menuItem51;
        private ToolStripMenuItem menuItem52;
        private ToolStripMenuItem menuItem53;
        private ToolStripMenuItem menuItem54;
        private ToolStripMenuItem menuItem55;
        private ToolStripMenuItem menuItem56;
        private ToolStripMenuItem menuItem57;
        private ToolStripMenuItem menuItem58;
        private ToolStripMenuItem menuItem59;
        private ToolStripMenuItem menuItem60;
		/// <summary>
		/// Plain get and set with no checks, so a null or empty string is stored exactly as given.
		/// </summary>
		public string RunStrWhere
		{
			get{return runStrWhere;	}
			set{runStrWhere =value;}
		}
        /// <summary>
        /// Designer container field; the shown code leaves it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InitializeComponent has to run here; without it Items stays empty and every menuItem
		/// field remains null.
		/// </summary>
		public MyMenuQueryLx()
		{
			InitializeComponent();
		}
        #region 组件设计器生成的代码
        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this setup code instead of into it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.menuItem1 = new ToolStripMenuItem();
            this.menuItem2 = new ToolStripMenuItem();
            this.menuItem3 = new ToolStripMenuItem();
            this.menuItem4 = new ToolStripMenuItem();
            this.menuItem5 = new ToolStripMenuItem();
            this.menuItem6 = new ToolStripMenuItem();
            this.menuItem7 = new ToolStripMenuItem();
            this.menuItem8 = new ToolStripMenuItem();
            this.menuItem9 = new ToolStripMenuItem();
            this.menuItem10 = new ToolStripMenuItem();
            this.menuItem11 = new ToolStripMenuItem();
            this.menuItem12 = new ToolStripMenuItem();
            this.menuItem13 = new ToolStripMenuItem();
            this.menuItem14 = new ToolStripMenuItem();
            this.menuItem15 = new ToolStripMenuItem();
            this.menuItem16 = new ToolStripMenuItem();
            this.menuItem17 = new ToolStripMenuItem();
            this.menuItem18 = new ToolStripMenuItem();
            this.menuItem19 = new ToolStripMenuItem();
            this.menuItem20 = new ToolStripMenuItem();
            this.menuItem21 = new ToolStripMenuItem();
            this.menuItem22 = new ToolStripMenuItem();
            this.menuItem23 = new ToolStripMenuItem();
            this.menuItem24 = new ToolStripMenuItem();
            this.menuItem25 = new ToolStripMenuItem();
            this.menuItem26 = new ToolStripMenuItem();
            this.menuItem27 = new ToolStripMenuItem();
            this.menuItem28 = new ToolStripMenuItem();
            this.menuItem29 = new ToolStripMenuItem();
            this.menuItem30 = new ToolStripMenuItem();
            this.menuItem31 = new ToolStripMenuItem();
            this.menuItem32 = new ToolStripMenuItem();
            this.menuItem33 = new ToolStripMenuItem();
            this.menuItem34 = new ToolStripMenuItem();
            this.menuItem35 = new ToolStripMenuItem();
            this.menuItem36 = new ToolStripMenuItem();
            this.menuItem37 = new ToolStripMenuItem();
            this.menuItem38 = new ToolStripMenuItem();
            this.menuItem39 = new ToolStripMenuItem();
            this.menuItem40 = new ToolStripMenuItem();
            this.menuItem41 = new ToolStripMenuItem();
            this.menuItem42 = new ToolStripMenuItem();
            this.menuItem43 = new ToolStripMenuItem();
            this.menuItem44 = new ToolStripMenuItem();
            this.menuItem45 = new ToolStripMenuItem();
            this.menuItem46 = new ToolStripMenuItem();
            this.menuItem47 = new ToolStripMenuItem();
            this.menuItem48 = new ToolStripMenuItem();
            this.menuItem49 = new ToolStripMenuItem();
            this.menuItem50 = new ToolStripMenuItem();
            this.menuItem51 = new ToolStripMenuItem();
            this.menuItem52 = new ToolStripMenuItem();
            this.menuItem53 = new ToolStripMenuItem();
            this.menuItem54 = new ToolStripMenuItem();
            this.menuItem55 = new ToolStripMenuItem();
            this.menuItem56 = new ToolStripMenuItem();
            this.menuItem57 = new ToolStripMenuItem();
            this.menuItem58 = new ToolStripMenuItem();
            this.menuItem59 = new ToolStripMenuItem();
            this.menuItem60 = new ToolStripMenuItem();
            this.SuspendLayout();
            this.Size = new Size(159, 28);
            this.Items.AddRange(new ToolStripItem[] { menuItem1, menuItem2, menuItem3, menuItem4,
				menuItem5, menuItem6, menuItem7, menuItem8, menuItem9,
				menuItem10, menuItem11, menuItem12, menuItem13,
				menuItem14, menuItem15, menuItem16, menuItem17, menuItem18, menuItem19,
				menuItem20, menuItem21, menuItem22, menuItem23,
				menuItem24, menuItem25, menuItem26,
				menuItem27, menuItem28, menuItem29, menuItem30, menuItem31, menuItem32,
				menuItem33, menuItem34, menuItem35, menuItem36, menuItem37, menuItem38,
				menuItem39, menuItem40, menuItem41, menuItem42, menuItem43,
				menuItem44, menuItem45, menuItem46, menuItem47, menuItem48, menuItem49,
				menuItem50, menuItem51, menuItem52, menuItem53, menuItem54, menuItem55,
				menuItem56, menuItem57, menuItem58, menuItem59, menuItem60 });
            this.ResumeLayout(false);
        }
        #endregion
    }
}
