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

    public partial class FrmToolNoJh : Form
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
        private readonly DataTable sourceTable = new DataTable();
        private readonly string printOption = "";
        private MyButtonPelmenia button7;
        private readonly PrintClass printClass = new PrintClass();
        private IContainer components = null;

        /// <summary>
        /// The same argument set as FrmTool8, but without the option radio buttons or a second
        /// working table.
        /// </summary>
        public FrmToolNoJh(string reportFile, Hashtable parameters, DataTable sourceTable, string printOption)
        {
            this.reportFile = reportFile;
            this.parameters = parameters;
            this.sourceTable = sourceTable;
            // These fields are readonly, so they can be assigned only here. They stay fixed for
            // the life of the window.
            this.printOption = printOption;
            this.InitializeComponent();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// This runs once, before the first FrmToolNoJh is constructed.
        /// </summary>
        static FrmToolNoJh()
        {
            obvozo.Startup();
        }
    }
}
