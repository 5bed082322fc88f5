/*
 * A user control that loads a grid report file, fills the report's parameters from a Hashtable and
 * shows it in the embedded viewer. Its toolbar buttons page, zoom and print. ShowReport needs the
 * file to exist and to load; it then gives the report to the viewer and starts it, and when IsPrt
 * is set it also prints at once. Zoom-out and print share ToolStripButton_Click, which tells the
 * two apart by sender.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TorbeTro.NorbeNor.PrtClass;

namespace TorbeTro.MyControl
{
    /// <summary>
    ///     预览窗口用户控件
    /// </summary>
    public partial class MyPreview : UserControl
    {
        /// <summary>
        ///     打印类
        /// </summary>
        private readonly PrintClass _printClass = new PrintClass();

        /// <summary>
        /// A single report object is reused for every ShowReport call, and each load replaces its
        /// contents.
        /// </summary>
        private grproLib.GridppReport _report = new grproLib.GridppReport();

        #region ==============属性==============

        /// <summary>
        ///     完整打印文件名(包含路径名.rmv 或 '.rmvx).").
        /// </summary>
        public string _strPrintFileName { get; set; } = "";

        /// <summary>
        ///     转出文件名.
        /// </summary>
        public string _strFileName { get; set; } = "";

        /// <summary>
        ///     传进参数
        /// </summary>
        public Hashtable HsParameter
        {
            // Write-only; a null value is allowed, and ShowReport then sets no parameters.
            set { _hsParameter = value; }
        }

        /// <summary>
        ///     只打印
        /// </summary>
        public bool IsPrt { get; set; }

        /// <summary>
        ///     打印文件清单
        /// </summary>
        public DataTable DtFileName { get; set; }

        #endregion

        private Hashtable _hsParameter = new Hashtable();
        private bool _isAutoPrint;
        private DataTable _dtData;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private AxgrproLib.AxGRPrintViewer printViewer;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator3;

        public MyPreview()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        ///     上一页
        /// </summary>
        private void BtnPriorPage_Click(object sender, EventArgs e)
        {
            printViewer.PriorPage();
        }

        /// <summary>
        ///     下一页
        /// </summary>
        private void BtnNextPage_Click(object sender, EventArgs e)
        {
            printViewer.NextPage();
        }

        /// <summary>
        /// Passes the click on to ToolStripButton_Click, which picks the action from the button
        /// that raised it.
        /// </summary>
        private void BtnTool_Click(object sender, EventArgs e)
        {
            ToolStripButton_Click(sender, e);
        }

        /// <summary>
        ///     放大
        /// </summary>
        private void BtnZoomIn_Click(object sender, EventArgs e)
        {
            printViewer.ZoomIn();
        }

        /// <summary>打印 prints the shown report; 缩小 zooms out.</summary>
        private void ToolStripButton_Click(object sender, EventArgs e)
        {
            // Any sender other than toolStripButton5 prints, so another button wired to this
            // handler would print as well.
            if (sender == toolStripButton5) printViewer.ZoomOut();
            else printViewer.Print(true);
        }

        /// <summary>Loads the report file with the parameters and shows it (prints it at once when IsPrt).</summary>
        private void ShowReport(string strFile)
        {
            // A missing file or a failed load leaves the viewer untouched and returns without a
            // message.
            if (!System.IO.File.Exists(strFile) || !_report.LoadFromFile(strFile)) return;
            // Keys with no matching report parameter are skipped; for example, with {"Title": "X",
            // "Extra": 1}, Title is set only if the report defines it, and Extra the same way.
            if (_hsParameter != null) foreach (DictionaryEntry de in _hsParameter)
                if (_report.ParameterByName(de.Key.ToString()) != null) _report.ParameterByName(de.Key.ToString()).Value = de.Value;
            // Parameters are filled before the viewer gets the report and starts, so the first
            // display already uses them.
            printViewer.Report = _report;
            printViewer.Start();
            // With IsPrt set, the report is also printed as soon as it is shown.
            if (IsPrt) printViewer.Print(false);
        }
        #endregion
    }
}
