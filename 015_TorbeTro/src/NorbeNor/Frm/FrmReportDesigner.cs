/*
 * A report design form wrapping an AxGRDesigner control from grdesLib, with a grproLib
 * GridppReport and a report file name passed in by the caller. Every menu handler is a one-line
 * action: two set WindowLayout, four switch AsFormUI or AsNativeUI on or off, eight call
 * PrepareInsertControl with a fixed number, and one closes the form. The handlers keep no state of
 * their own, so the designer control is the only place the chosen layout and UI modes live.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using TorbeTro.NorbeNor.PrtClass;

namespace TorbeTro.NorbeNor.Frm
{
    /// <summary>
    /// 报表设计窗口
    /// </summary>
    public partial class FrmReportDesigner : System.Windows.Forms.Form
    {
        /// <summary>
        /// The numbers in the menu item and separator names say nothing about which handler an item
        /// raises, so trace the event wiring before changing one.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripMenuItem toolStripMenuItem37;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripMenuItem toolStripMenuItem45;
        private ToolStripMenuItem toolStripMenuItem46;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripMenuItem toolStripMenuItem48;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripMenuItem toolStripMenuItem52;
        private ToolStripMenuItem toolStripMenuItem53;
        private ToolStripMenuItem toolStripMenuItem54;
        private ToolStripMenuItem toolStripMenuItem55;
        private ToolStripMenuItem toolStripMenuItem56;
        private ToolStripMenuItem toolStripMenuItem57;
        private ToolStripMenuItem toolStripMenuItem58;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem59;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem61;
        private ToolStripMenuItem toolStripMenuItem62;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem63;
        private ToolStripMenuItem toolStripMenuItem64;
        private ToolStripMenuItem toolStripMenuItem65;
        private ToolStripMenuItem toolStripMenuItem66;
        private ToolStripMenuItem toolStripMenuItem67;
        private ToolStripMenuItem toolStripMenuItem68;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItem69;
        private ToolStripMenuItem toolStripMenuItem70;
        private ToolStripMenuItem toolStripMenuItem71;
        private ToolStripMenuItem toolStripMenuItem72;
        private ToolStripMenuItem toolStripMenuItem73;
        private ToolStripMenuItem toolStripMenuItem74;
        private ToolStripMenuItem toolStripMenuItem75;
        private ToolStripMenuItem toolStripMenuItem76;
        private ToolStripMenuItem toolStripMenuItem77;
        private ToolStripMenuItem toolStripMenuItem78;
        private ToolStripMenuItem toolStripMenuItem79;
        private ToolStripMenuItem toolStripMenuItem80;
        private ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Every handler except CloseMenuItem_Click acts through this one designer control, so
        /// replacing or renaming it touches all of them.
        /// </summary>
        private AxgrdesLib.AxGRDesigner axGRDesigner1;
        /// <summary>
        /// The initializer's GridppReportClass is always overwritten, because the only constructor
        /// assigns report; passing null leaves the field null.
        /// </summary>
        private readonly grproLib.GridppReport report = new grproLib.GridppReportClass();
        /// <summary>
        /// Kept exactly as given, with no trimming and no check that the file exists.
        /// </summary>
        private readonly string reportFile = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public FrmReportDesigner(grproLib.GridppReport gridReport, string fileName)
        {
            // Both assignments run before InitializeComponent, so the report and file name are in
            // place when that call executes; the report is the caller's own object reference, not
            // a copy.
            report = gridReport;
            reportFile = fileName;

            InitializeComponent();
        }

       
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void CloseMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the form does not release the report here; the caller still holds the same
            // GridppReport object it passed in.
            Close();
        }

        /// <summary>
        /// 垂直显示父区域
        /// </summary>
        private void VerticalLayoutMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the layout on each click without reading the current value, so choosing the
            // layout already in force just assigns it again.
            axGRDesigner1.WindowLayout = grdesLib.GRDesignerWindowLayout.grdlVertical;
        }

        /// <summary>
        /// 水平显示父区域
        /// </summary>
        private void HorizontalLayoutMenuItem_Click(object sender, EventArgs e)
        {
            // Counterpart of the vertical handler; the two differ only in the
            // GRDesignerWindowLayout value written.
            axGRDesigner1.WindowLayout = grdesLib.GRDesignerWindowLayout.grdlHorizontal;
        }

        /// <summary>
        /// 不使用窗体UI
        /// </summary>
        private void FormUIOffMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and FormUIOnMenuItem_Click are the only shown writers of AsFormUI, and
            // neither touches AsNativeUI.
            axGRDesigner1.AsFormUI = false;
        }

        /// <summary>
        /// 使用窗体UI
        /// </summary>
        private void FormUIOnMenuItem_Click(object sender, EventArgs e)
        {
            // Writes true where FormUIOffMenuItem_Click writes false; repeated clicks just assign
            // true again.
            axGRDesigner1.AsFormUI = true;
        }

        /// <summary>
        /// 使用本机UI
        /// </summary>
        private void NativeUIOnMenuItem_Click(object sender, EventArgs e)
        {
            // AsNativeUI is set by its own pair of handlers, separately from AsFormUI, so any
            // combination of the two switches can be reached from the menu.
            axGRDesigner1.AsNativeUI = true;
        }

        /// <summary>
        /// 不使用本机UI
        /// </summary>
        private void NativeUIOffMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of NativeUIOnMenuItem_Click, writing false instead of true.
            axGRDesigner1.AsNativeUI = false;
        }

        /// <summary>
        /// 准备插入控件
        /// </summary>
        private void InsertControl1_Click(object sender, EventArgs e)
        {
            // Each InsertControl handler passes the number in its own name, here 1, to
            // PrepareInsertControl unchanged; what the number selects is up to the designer
            // control, not this form.
            axGRDesigner1.PrepareInsertControl(1);
        }

        /// <summary>
        /// 准备插入控件
        /// </summary>
        private void InsertControl8_Click(object sender, EventArgs e)
        {
            // Passes 8; the handlers appear out of numeric order (1, 8, 4, 5, 3, 6, 2, 7), so find
            // one by its name, not its position.
            axGRDesigner1.PrepareInsertControl(8);
        }

        /// <summary>
        /// 准备插入控件
        /// </summary>
        private void InsertControl4_Click(object sender, EventArgs e)
        {
            // Passes 4 and returns at once; nothing here checks the outcome of the call.
            axGRDesigner1.PrepareInsertControl(4);
        }

        /// <summary>
        /// 准备插入控件
        /// </summary>
        private void InsertControl5_Click(object sender, EventArgs e)
        {
            // Passes 5; no handler reads the number from the sender, so a new insert choice needs
            // its own handler with its own constant.
            axGRDesigner1.PrepareInsertControl(5);
        }

        /// <summary>
        /// 准备插入控件
        /// </summary>
        private void InsertControl3_Click(object sender, EventArgs e)
        {
            // Passes 3; sender and event arguments are ignored, so whichever menu item raises this
            // handler gets the same call.
            axGRDesigner1.PrepareInsertControl(3);
        }

        /// <summary>
        /// 准备插入控件
        /// </summary>
        private void InsertControl6_Click(object sender, EventArgs e)
        {
            // Passes 6, the same pattern as the other insert handlers with only the constant
            // changed.
            axGRDesigner1.PrepareInsertControl(6);
        }

        /// <summary>
        /// 准备插入控件
        /// </summary>
        private void InsertControl2_Click(object sender, EventArgs e)
        {
            // Passes 2; each of the numbers 1 to 8 is used by exactly one handler, so no two
            // handlers prepare the same insert.
            axGRDesigner1.PrepareInsertControl(2);
        }

        /// <summary>
        /// 准备插入控件
        /// </summary>
        private void InsertControl7_Click(object sender, EventArgs e)
        {
            // Passes 7, the last of the eight insert handlers.
            axGRDesigner1.PrepareInsertControl(7);
        }
    }
}
