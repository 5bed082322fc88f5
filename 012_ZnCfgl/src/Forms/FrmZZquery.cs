/*
 * A lookup dialog that filters a source table and appends the chosen row's last column to the
 * caller's text box.
 */
using System.Windows.Forms;
using System.Data;
using valvalio.MyClass;

namespace ZnCfgl.Forms
{
    public partial class FrmZZquery : Form
    {
        private readonly MyCommon _common = new MyCommon();
        private readonly DataTable _sourceTable;
        private readonly TextBox _targetTextBox;

        public FrmZZquery(TextBox targetTextBox,DataTable sourceTable)
        {
             _targetTextBox = targetTextBox;
             _sourceTable = sourceTable;
             // Both fields must be set first, because the UI binds and reads _sourceTable.
             InitializeQueryUi();
        }
    }
}
