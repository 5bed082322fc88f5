namespace TorbeTro.NorbeNor.Frm
{
    using grproLib;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;
    using TorbeTro.NorbeNor.PrtClass;

    public partial class FrmTool8 : Form
    {
        private TorbeTro.MyControl.MyPanel panelButtons;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        /// <summary>
        /// One report engine instance is created per window and is not shared with the other print
        /// tool windows.
        /// </summary>
        private GridppReport report = new GridppReportClass();
        private readonly Hashtable parameters;
        private readonly string reportFile = "";
        private Panel panelOptions;
        public RadioButton radioButton1;
        public RadioButton radioButton3;
        public RadioButton radioButton4;
        public RadioButton radioButton2;
        public RadioButton radioButton7;
        public RadioButton radioButton6;
        public RadioButton radioButton8;
        public RadioButton radioButton5;
        private readonly DataTable sourceTable = new DataTable();
        private readonly string printOption = "";
        private TorbeTro.MyControl.MyButtonPelmenia button7;
        private DataTable workTable = new DataTable();
        private readonly PrintClass printClass = new PrintClass();
        private IContainer components = null;

        /// <summary>
        /// The report file, parameter table, source rows and print option are stored before
        /// InitializeComponent runs, so designer-wired handlers already see them.
        /// </summary>
        public FrmTool8(string reportFile, Hashtable parameters, DataTable sourceTable, string printOption)
        {
            this.reportFile = reportFile;
            this.parameters = parameters;
            this.sourceTable = sourceTable;
            this.printOption = printOption;
            this.InitializeComponent();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Focus moves to button6 once the window is first displayed, so Enter or Space acts on
        /// that button straight away.
        /// </summary>
        private void FrmTool8_Shown(object sender, EventArgs e)
        {
            this.button6.Focus();
        }

        /// <summary>
        /// A static constructor runs once per AppDomain, before the first instance is created or
        /// any static member is used.
        /// </summary>
        static FrmTool8()
        {
            obvozo.Startup();
        }
    }
}
