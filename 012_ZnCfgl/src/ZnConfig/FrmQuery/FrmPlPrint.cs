/*
 * A dialog built around an execution-detail table that the caller passes in. The constructor keeps
 * that table in _dtOut, and Btn_Cancel_Click closes the dialog.
 */
using Configuration.Models;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnConfig.FrmQuery
{
    public partial class FrmPlPrint : Form
    {
        readonly DataTable _dtOut;                //执行
        DataTable _dtMaterial;          //患者信息
        DataTable _dtYf;                //执行信息
        DataTable _dtYfbr;              //执行病人
        int _yfindex;                   //序号

        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private TorbeTro.MyControl.ButtonFrame buttonFrame2;
        private Label label2;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label3;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private GroupBox groupBox1;

        /// <summary>
        /// String-to-string lookups kept for the lifetime of the dialog.
        /// </summary>
        readonly Dictionary<string, string> _dictKs = new Dictionary<string, string>();
        readonly Dictionary<string, string> _dictPc = new Dictionary<string, string>();

        Cfgl _Cl = new Cfgl();
        string _strArg1 = "";
        string _strArg2 = "";
        private IContainer components = null;

        /// <param name="dtOut">执行明细</param>       
        public FrmPlPrint(DataTable dtOut)
        {
            // The caller's table is kept by reference, so changes made through _dtOut are seen by
            // the caller.
            _dtOut = dtOut;
            InitializeComponent();
        }

        //取消
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog; for a modal dialog this makes ShowDialog return Cancel.
            Close();
        }
    }
}
