/*
 * A form that receives a run type, a parameter Hashtable, a DataTable and a report name, and keeps
 * them in readonly fields next to its own GridppReport and PrintClass instance. The fields are
 * filled before InitializeComponent runs, so code reached from that call already sees the caller's
 * values. BtnExit_Click only closes the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using grproLib;
using TorbeTro.NorbeNor.PrtClass;

namespace TorbeTro.NorbeNor.Frm
{
    public partial class FrmHide : System.Windows.Forms.Form
    {
        private readonly Hashtable parameters;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private readonly GridppReport report = new GridppReportClass();
        private readonly string runType = "";
        private readonly DataTable dataTable = new DataTable();
        private readonly string prtName = "";
        private readonly TorbeTro.NorbeNor.PrtClass.PrintClass printClass = new NorbeNor.PrtClass.PrintClass();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗口初始化
        /// </summary>
        public FrmHide(string type, Hashtable hashtable, DataTable table, string name)
        {
            // The Hashtable and DataTable are stored by reference, not copied, so later changes
            // the caller makes to them show through this form; the initial empty DataTable and
            // empty strings are replaced here.
            runType = type;
            parameters = hashtable;
            dataTable = table;
            prtName = name;

            InitializeComponent();
        }


        /// <summary>
        /// 结束窗口
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
