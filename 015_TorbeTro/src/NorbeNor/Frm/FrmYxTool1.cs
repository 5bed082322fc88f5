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

    public partial class FrmYxTool1 : Form
    {
        private MyPanel panelButtons;
        private MyButtonPelmenia button1;
        private MyButtonPelmenia button2;
        private MyButtonPelmenia button3;
        private MyButtonPelmenia button4;
        private MyButtonPelmenia button5;
        private MyButtonPelmenia button6;
        private GridppReport report = new GridppReportClass();
        private readonly Hashtable parameters;
        private readonly string reportFile = "";
        private MyButtonPelmenia button7;
        private readonly DataTable sourceTable = new DataTable();
        private readonly string printOption = "";
        private readonly PrintClass printClass = new PrintClass();
        private IContainer components = null;

        /// <summary>
        /// The same contract as the other print tool windows. All four values are fixed once the
        /// window is built.
        /// </summary>
        public FrmYxTool1(string reportFile, Hashtable parameters, DataTable sourceTable, string printOption)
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
        /// This runs once per AppDomain, before any FrmYxTool1 is used.
        /// </summary>
        static FrmYxTool1()
        {
            obvozo.Startup();
        }
    }
}
