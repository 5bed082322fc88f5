/*
 * A report display form whose three constructors fill the same readonly fields from different
 * sources: a report-list DataRow, a bare report name, or a name with an extra value and number.
 * Each constructor sets its fields before InitializeComponent, and any field a constructor skips
 * keeps its initial value.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using TorbeTro.NorbeNor.PrtClass;

namespace TorbeTro.NorbeNor.Frm
{
    /// <summary>
    /// 报表调用显示窗口1
    /// </summary>
    public partial class FrmTool1 : System.Windows.Forms.Form
    {
        private readonly Hashtable parameters;
        private readonly string tu;
        private readonly DataRow prtRow;
        private MyButtonPelmenia myButtonPelmenia1;
        private MyButtonPelmenia myButtonPelmenia2;
        private MyButtonPelmenia myButtonPelmenia3;
        private MyButtonPelmenia myButtonPelmenia4;
        private MyButtonPelmenia myButtonPelmenia5;
        private MyPanel myPanel1;
        private MyButtonPelmenia myButtonPelmenia6;
        private readonly grproLib.GridppReport report = new grproLib.GridppReportClass();
        private readonly string prtName = "";
        private readonly DataTable dataTable = new DataTable();
        private readonly string tableName = "";
        private readonly TorbeTro.NorbeNor.PrtClass.PrintClass printClass = new TorbeTro.NorbeNor.PrtClass.PrintClass();
        private readonly string extraValue = "";
        private int extraNumber = 0;
        private System.ComponentModel.IContainer components = null;


        public FrmTool1(Hashtable hashtable, DataTable table, DataRow row)
        {
            // The report name is the trimmed PrtName with "1" appended, e.g. " Sales " becomes
            // "Sales1"; a DBNull PrtName gives just "1", and a row lacking the PrtName, TableName
            // or TU column throws.
            prtName = row["PrtName"].ToString().Trim() + "1";
            parameters = hashtable;
            dataTable = table;
            tableName = row["TableName"].ToString();
            tu = row["TU"].ToString();

            prtRow = row;

            InitializeComponent();
        }


        /// <summary>
        /// This overload leaves tableName and extraValue as "", tu and prtRow as null and
        /// extraNumber as 0.
        /// </summary>
        public FrmTool1(Hashtable hashtable, DataTable table, string name)
        {
            parameters = hashtable;
            dataTable = table;
            prtName = name;

            InitializeComponent();
        }


        public FrmTool1(Hashtable hashtable, DataTable table, string name, string value, int number)
        {
            // table.TableName is read first, so a null table throws here; tu is fixed to "T" on
            // this path.
            tableName = table.TableName;
            tu = "T";

            parameters = hashtable;
            dataTable = table;
            prtName = name;
            extraValue = value;
            extraNumber = number;

            InitializeComponent();
        }


        /// <summary>
        /// Whenever raised, gives input focus to myButtonPelmenia1.
        /// </summary>
        private void SetButtonFocus(object sender, EventArgs e)
        {
            myButtonPelmenia1.Focus();
        }
    }
}
