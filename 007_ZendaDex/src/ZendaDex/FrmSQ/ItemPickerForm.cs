/*
 * Small dialog that keeps a DataTable, one of its rows, a run mode and a string array in readonly
 * fields set by the constructor. The code here only closes the form on exit and moves focus to
 * cmbBtsqk when the encode entry is clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZendaDex.FrmSQ
{
    public partial class ItemPickerForm : Form
    {
        readonly DataRow _currentRow;
        readonly DataTable _dataTable;
        readonly string _runMode;
        readonly string[] _strBypqkQyxg;
        TorbeTro.MyControl.MyPanel panel1;
        TorbeTro.MyControl.MyPanel panel2;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia2;
        Label label1;
        Label label2;
        TorbeTro.MyControl.MyComboBox comboBox1;
        Label label3;
        Label label4;
        TorbeTro.MyControl.MyTextBox textBox1;
        TorbeTro.MyControl.MyTextBox textBox2;
        TorbeTro.MyControl.MyComboBox cmbBtsqk;
        readonly valvalio.MyClass.MyCommon _myClass = new valvalio.MyClass.MyCommon();
        IContainer components = null;
        /// <summary>
        /// Arguments are stored as given; none of them is checked for null here.
        /// </summary>
        public ItemPickerForm(DataTable dataTable, DataRow row, string strRunMode, string[] strBypqkQyxg)
        {
            _dataTable = dataTable;
            _currentRow = row;
            _runMode = strRunMode;
            _strBypqkQyxg = strBypqkQyxg;
            InitializeComponent();
        }
        /// <summary>
        /// Closes the form without setting DialogResult here.
        /// </summary>
        void BtnExitClick(object sender, EventArgs e)
        {
            Close();
        }
        void CmbEncodeEnter_Click(object sender, EventArgs e)
        {
            cmbBtsqk.Focus();
        }
    }
}
