/*
 * Keeps the caller's item list, source table, field name and title, then builds the controls. In
 * the designer part, the 退出 button (btnQueryTop) is wired to BtnClose_Click and 查询 to
 * BtnQuery_Click. StrFdbs and DrCfmin are public properties that the caller can set or read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;


namespace ZnCfgl.Forms
{
    public partial class CfMainEditorForm : Form
    {
        private readonly BindingSource _bindingSource = new BindingSource();
        private const string _strTableName = "CF_CFMAIN";
        private readonly MyCommon _common = new MyCommon();
        private readonly string[] _items;
        private readonly DataTable _originalData;
        private readonly string _fieldName;
        private readonly string _title;
        public string StrFdbs { get; set; }
        public DataRow DrCfmin { get; set; }

        public CfMainEditorForm(string[] items, DataTable originalData, string fieldName, string title)
        {
            _originalData = originalData;
            _items = items;
            _fieldName = fieldName;
            _title = title;
            // This runs only after every readonly field has been assigned in the constructor.
            InitializeComponents();
        }

        /// <summary>
        /// Moves keyboard focus to txtInput, the box at the left of the form's top row.
        /// </summary>
        private void ActivateInput(object sender, EventArgs e)
        {
            txtInput.Focus();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
        }

        private void BtnQuery_Click(object sender, EventArgs e)
        {

        }
    }
}
