/*
 * A report selection and preview form whose constructor stores a run type, a parameter Hashtable,
 * a DataTable, a report name and an extra value in readonly fields before InitializeComponent,
 * beside its own GridppReport and PrintClass. The four RadioButtons are public fields, the only
 * controls outside code can reach directly. BtnClose_Click closes the form and SetButtonFocus puts
 * focus on myButtonPelmenia1.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using grproLib;
using TorbeTro.NorbeNor.PrtClass;
using System.Drawing.Imaging;

namespace TorbeTro.NorbeNor.Frm
{
    /// <summary>
    /// 报表选择与打印预览窗口
    /// </summary>
    public partial class FrmTool4 : System.Windows.Forms.Form
    {
        private readonly Hashtable parameters;
        private DataTable selectTable;
        private readonly string extraValue;
        /// <summary>
        /// As public fields, these can be read or changed by the code that creates the form, for
        /// example to preset a choice before showing it.
        /// </summary>
        public RadioButton radioButton1;
        public RadioButton radioButton4;
        public RadioButton radioButton3;
        public RadioButton radioButton2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;

        private readonly GridppReport report = new GridppReportClass();
        private readonly string runType = "";
        private readonly DataTable dataTable = new DataTable();
        private readonly string prtName = "";
        private readonly TorbeTro.NorbeNor.PrtClass.PrintClass printClass = new TorbeTro.NorbeNor.PrtClass.PrintClass();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗口初始化
        /// </summary>
        public FrmTool4(string type, Hashtable hashtable, DataTable table, string name, string value)
        {
            // The Hashtable and DataTable are kept by reference; the initializer's empty DataTable
            // is replaced, and a null table argument leaves the field null.
            runType = type;
            parameters = hashtable;
            dataTable = table;
            prtName = name;
            extraValue = value;

            InitializeComponent();
        }





        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetButtonFocus(object sender, EventArgs e)
        {
            myButtonPelmenia1.Focus();
        }
    }
}
