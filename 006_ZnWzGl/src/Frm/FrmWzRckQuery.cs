using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace ZnWzGl.Frm
{
    public partial class FrmWzRckQuery : DockContent
    {
        /// <summary>
        /// Points at this same instance. It is set before InitializeComponent.
        /// </summary>
        public FrmWzRckQuery Demendset;
        private DataTable dataTable1;
        /// <summary>
        /// Stored in upper case, so comparisons against it must use upper-case literals.
        /// </summary>
        private readonly string mode;
        private string queryText1;
        private string queryText2;
        private string queryText3;
        private Hashtable hashtable1;
        private TorbeTro.MyControl.MyPanel panel1;
        private Label label1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private BraraRen.MyContral.TTextBoxEx textBoxEx1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label2;
        private TextBox textBox1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private valvalio.MyContral.Mydatetime01 datetime1;
        private CheckBox checkBox1;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private IContainer components = null;
        
        /// <summary>
        /// A null queryMode throws NullReferenceException at ToUpper. For example, "ck" is stored
        /// as "CK".
        /// </summary>
        public FrmWzRckQuery(string queryMode)
        {
            this.mode = queryMode.ToUpper();
            this.Demendset = this;
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Empty handler, used where an event must be wired but should do nothing.
        /// </summary>
        private void IgnoreEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refresh and Query run the same QueryData, so the two buttons behave the same.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }
	}
}
