/*
 * A modal symbol picker. AddSymbols fills a tab page with a grid of one-character buttons, and a
 * click shows that character in label1 and stores it in StrInput. The caller reads StrInput after
 * the dialog closes, so it holds the last character clicked, or null if none was clicked.
 */
using System.Windows.Forms;
using TXTextControl;
using BraraRen.MyContral;
using System.Diagnostics;

namespace valvalio.MyWords
{
    public partial class FrmSymbol : Form
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string strInput;
        public string StrInput
        {
            get => strInput;
            set => strInput = value;
        }
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button button1;
        private Button button2;
        private Panel panel1;
        private Panel panel2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;

        private System.ComponentModel.IContainer components = null;
        
        public FrmSymbol()
        {
            InitializeComponent();
        }
        /// <summary>One button per symbol, ten a row; a click picks it.</summary>
        private void AddSymbols(TabPage page, TableLayoutPanel table, string symbols)
        {
            table.Dock = DockStyle.Fill;
            // Ten columns, with the panel filling the page; the TableLayoutPanel adds rows as
            // buttons past the tenth arrive, so 25 symbols make three rows.
            table.ColumnCount = 10;
            foreach (char c in symbols)
            {
                var b = new Button { Text = c.ToString(), Size = new System.Drawing.Size(36, 30), Font = new System.Drawing.Font("宋体", 12F) };
                // The handler reads this button's own Text, so each button reports its own
                // character.
                b.Click += (s, e) => label1.Text = StrInput = b.Text;
                table.Controls.Add(b);
            }
            page.Controls.Add(table);
        }
    }
}
