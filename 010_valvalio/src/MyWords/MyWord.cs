/*
 * Hosts a TX Text Control editor with its rulers, status bar, toolbars and context menus, and
 * turns their clicks into editor actions and insert dialogs. Toolbar and context-menu handlers
 * share one set of private wrappers around textControl1, so both routes behave alike. Insert
 * handlers open a modal dialog, wait for OK, and then write into the current selection or add a
 * table, break, link, merge field or text field. Merge fields take their names from HsFiels and
 * their shown text from DrTable, so a caller sets both before the user inserts fields. The
 * headerFooter field remembers which header or footer is open between clicks of the switch
 * command.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TXTextControl;
using TXTextControl.DocumentServer.Fields;
using TorbeTro;
using BraraRen.MyContral;
using TorbeTro.SelteVia;

namespace valvalio.MyWords
{
    public partial class MyWord : UserControl
    {
        /// <summary>
        /// Keys are the entries offered in the merge-field dialog; values, where present, are the
        /// column names looked up in DrTable.
        /// </summary>
        private Hashtable hsFields;
        public Hashtable HsFiels { set { hsFields = value; } }
        /// <summary>
        /// Static, so one value is shared by every MyWord instance.
        /// </summary>
        public static string StrFileName { get; set; }
        //放置数据
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DataRow drTable = null;
        /// <summary>
        /// The row whose columns fill merge fields at insert time; while it is null, inserted
        /// fields show a placeholder instead.
        /// </summary>
        public DataRow DrTable { get => drTable; set => drTable = value; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string strMbBl;
        public string StrMbBl { get => strMbBl; set => strMbBl = value; }
        /// <summary>
        /// The header or footer currently open for editing, or null while the main text is edited;
        /// only SwitchBetweenHeaderAndFooter and RemoveHeaderFooter change it.
        /// </summary>
        HeaderFooter headerFooter;
        public FileHandler fileHandler;
        private ContextMenuStrip contextMenuStrip1;
        private HypertextLink hypertextLink;
        int value1, value2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private RulerBar rulerBar1;
        private RulerBar rulerBar2;
        internal ContextMenuStrip ContextMenu_Images;
        internal ToolStripMenuItem ContextMenu_Images_Cut;
        internal ToolStripMenuItem ContextMenu_Images_Copy;
        internal ToolStripMenuItem ContextMenu_Images_Paste;
        internal ToolStripSeparator menuItem2;
        internal ToolStripMenuItem ContextMenu_Images_FormatImage;
        internal ContextMenuStrip ContextMenu_Text;
        internal ToolStripMenuItem ContextMenu_Text_Cut;
        internal ToolStripMenuItem ContextMenu_Text_Copy;
        internal ToolStripMenuItem ContextMenu_Text_Paste;
        internal ToolStripMenuItem ContextMenu_Text_Character;
        internal ToolStripMenuItem ContextMenu_Text_Paragraph;
        internal ToolStripMenuItem ContextMenu_Text_BulletsAndNumbering;
        internal ToolStripSeparator menuItem1;
        internal ToolStripMenuItem ContextMenu_Text_InsertTable;
        internal ToolStripMenuItem ContextMenu_Text_TableProperties;
        internal ContextMenuStrip ContextMenu_TextFrames;
        internal ToolStripMenuItem ContextMenu_TextFrames_Cut;
        internal ToolStripMenuItem ContextMenu_TextFrames_Copy;
        internal ToolStripMenuItem ContextMenu_TextFrames_Paste;
        internal ToolStripMenuItem ContextMenu_TextFrames_FormatTextFrame;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton13;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripDropDownButton toolStripDropDownButton4;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ColorDialog colorDialog1;
        private ToolStripDropDownButton toolStripDropDownButton5;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem toolStripMenuItem35;
        private Panel panel1;
        private TXTextControl.StatusBar statusBar1;
        private ToolStripPanel toolStripPanel1;
        private ToolStripPanel toolStripPanel2;
        private ToolStripPanel toolStripPanel3;
        private ToolStripPanel toolStripPanel4;
        private ToolStripContentPanel toolStripContentPanel1;
        private ToolStrip toolStrip2;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripComboBox toolStripComboBox2;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton15;
        private ToolStripButton toolStripButton16;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripButton toolStripButton17;
        private ToolStripButton toolStripButton18;
        private ToolStripButton toolStripButton19;
        private ToolStripButton toolStripButton20;
        private ToolStripButton toolStripButton21;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripButton toolStripButton22;
        private ToolStripButton toolStripButton23;
        private ToolStripButton toolStripButton24;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripButton toolStripButton25;
        private ToolStripButton toolStripButton26;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripMenuItem toolStripMenuItem37;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripComboBox toolStripComboBox3;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem toolStripMenuItem45;
        private IContainer components = null;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private ToolStripMenuItem toolStripMenuItem46;
        public TXTextControl.TextControl textControl1;
        private ToolStripButton toolStripButton27;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripMenuItem toolStripMenuItem48;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton28;
        private ToolStripButton toolStripButton29;
        private ToolStripButton toolStripButton30;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripButton toolStripButton31;
        private ToolStripButton toolStripButton32;
        private ToolStripButton toolStripButton33;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripButton toolStripButton34;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripButton toolStripButton35;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripButton toolStripButton36;
        private ToolStripButton toolStripButton37;
        private ToolStripButton toolStripButton38;

        public MyWord()
        {
            InitializeComponent();
            // The bars are attached after InitializeComponent, since only then do rulerBar1,
            // rulerBar2 and statusBar1 exist.
            textControl1.RulerBar = rulerBar1;
            textControl1.VerticalRulerBar = rulerBar2;
            textControl1.StatusBar = statusBar1;
            UpdateSaveStatus();
            // Keeping the selection highlighted while a dialog has focus lets the user see which
            // text a symbol, date or field will replace.
            textControl1.HideSelection = false;
        }
        public void UpdateSaveStatus()
        {
        }
        public bool CanCopy { get; }
        public bool CanPaste { get; }
        public bool CanUndo { get; }
        public bool CanRedo { get; }
        public bool LoadFileOnCreate { set { } }
        /// <summary>
        /// This and the following button and context-menu handlers only forward to the one-line
        /// wrappers further down, so changing a wrapper changes both routes.
        /// </summary>
        private void CutButton_Click(object sender, EventArgs e)
        {
            Cut();
        }
        private void CopyButton_Click(object sender, EventArgs e)
        {
            Copy();
        }
        private void PasteButton_Click(object sender, EventArgs e)
        {
            Paste();
        }
        private void UndoButton_Click(object sender, EventArgs e)
        {
            Undo();
        }
        private void RedoButton_Click(object sender, EventArgs e)
        {
            Redo();
        }
        private void FindButton_Click(object sender, EventArgs e)
        {
            Find();
        }
        private void ContextMenuCut_Click(object sender, EventArgs e)
        {
            Cut();
        }
        private void ContextMenuCopy_Click(object sender, EventArgs e)
        {
            Copy();
        }
        private void ContextMenuPaste_Click(object sender, EventArgs e)
        {
            Paste();
        }
        /// <summary>
        /// Returns keyboard focus to the editor, for instance after a toolbar click has left it on
        /// the strip.
        /// </summary>
        private void FocusEditor_Click(object sender, EventArgs e)
        {
            textControl1.Focus();
        }
        private void RemoveHeaderFooter_Click(object sender, EventArgs e)
        {
            RemoveHeaderFooter();
        }
        private void SwitchHeaderFooter_Click(object sender, EventArgs e)
        {
            SwitchBetweenHeaderAndFooter();
        }
        private void UpdateView()
        {
        }
        private void TextControl_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void TextControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        /// <summary>
        /// The wrappers act on textControl1's current selection, so whatever the user has
        /// highlighted is the target.
        /// </summary>
        private void Cut() => textControl1.Cut();
        private void Copy() => textControl1.Copy();
        private void Paste() => textControl1.Paste();
        private void Undo() => textControl1.Undo();
        private void Redo() => textControl1.Redo();
        private void Find() => textControl1.Find();
        /// <summary>The header is edited first, then the footer, then the text again.</summary>
        private void SwitchBetweenHeaderAndFooter()
        {
            // Trace from null: the first call adds and opens the header; the second sees a header
            // and opens the footer; the third sees the footer, closes it and clears the field, so
            // the next call starts again at the header. The ?. lets a null field fall through to
            // the header branch.
            if (headerFooter?.Type == HeaderFooterType.Footer)
            {
                headerFooter.Deactivate();
                headerFooter = null;
                return;
            }
            var type = headerFooter == null ? HeaderFooterType.Header : HeaderFooterType.Footer;
            // Add comes first so that one of this type is present when GetItem fetches it.
            textControl1.HeadersAndFooters.Add(type);
            headerFooter = textControl1.HeadersAndFooters.GetItem(type);
            headerFooter.Activate();
        }
        private void RemoveHeaderFooter()
        {
            textControl1.HeadersAndFooters.Remove(HeaderFooterType.Header);
            textControl1.HeadersAndFooters.Remove(HeaderFooterType.Footer);
            // Clearing the field makes the next switch start with the header again instead of
            // acting on one that was just removed.
            headerFooter = null;
        }
        /// <summary>The insert dialogs act on textControl1 themselves.</summary>
        private void InsertDialog_Click(object sender, EventArgs e)
        {
            // The dialog is picked by the clicked item's text, tested in the order 表格, 分隔符, 超链接;
            // the first match wins, and any other text opens nothing.
            string cmd = ((ToolStripItem)sender).Text;
            // Each dialog gets textControl1 through its public tx field before it is shown,
            // because its OK button writes into the editor directly.
            Form f = cmd.Contains("表格") ? new FrmInsertTable { tx = textControl1 } : cmd.Contains("分隔符") ? new FrmInsertBreak { tx = textControl1 }
                : cmd.Contains("超链接") ? (Form)new FrmHyperlinks { tx = textControl1 } : null;
            // The using block disposes the dialog after ShowDialog returns, whatever the result.
            if (f != null) using (f) f.ShowDialog(this);
        }
        private void InsertSymbol_Click(object sender, EventArgs e)
        {
            // Only an OK with a non-empty StrInput replaces the selection; a cancel, or an OK
            // before any symbol was clicked, leaves the document unchanged.
            using (var f = new FrmSymbol())
                if (f.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(f.StrInput)) textControl1.Selection.Text = f.StrInput;
        }
        private void InsertDate_Click(object sender, EventArgs e)
        {
            // On OK, the dialog's RunStr replaces the current selection; a cancel changes nothing.
            using (var f = new InputDate())
                if (f.ShowDialog(this) == DialogResult.OK) textControl1.Selection.Text = f.RunStr;
        }
        /// <summary>A merge field named after the chosen entry of HsFiels; its text is that column of DrTable when there is one.</summary>
        private void InsertMergeField_Click(object sender, EventArgs e)
        {
            // A null HsFiels is replaced by an empty table for the dialog's list.
            using (var f = new InputFiel(hsFields ?? new Hashtable()))
            {
                if (f.ShowDialog(this) != DialogResult.OK) return;
                // A Hashtable indexer gives null for a missing key or a null value, so such an
                // entry falls back to the chosen key itself as the column name.
                string col = hsFields[f.RunStr]?.ToString() ?? f.RunStr;
                var field = new MergeField { Name = col };
                // Example: HsFiels maps "A" to "col1"; with DrTable holding 42 in col1 the field
                // shows "42", while with no DrTable, or no col1 column, it shows "«A»".
                field.ApplicationField.Text = drTable != null && drTable.Table.Columns.Contains(col) ? drTable[col].ToString() : "«" + f.RunStr + "»";
                // The field is named after the column, not the dialog entry, so its name matches
                // the DrTable column it was filled from.
                textControl1.ApplicationFields.Add(field.ApplicationField);
            }
        }
        private void InsertTextField_Click(object sender, EventArgs e)
        {
            // The typed text becomes both the field's visible text and its Name, so two fields
            // made from the same text share a name.
            using (var f = new InputBox("插入文本域"))
                if (f.ShowDialog(this) == DialogResult.OK) textControl1.TextFields.Add(new TextField(f.textBox1.Text) { Name = f.textBox1.Text });
        }
        private void FontColor_Click(object sender, EventArgs e)
        {
            // Only an OK changes the colour, and only for the selected text.
            if (colorDialog1.ShowDialog(this) == DialogResult.OK) textControl1.Selection.ForeColor = colorDialog1.Color;
        }
        /// <summary>Font name, size (points) and alignment come from the item's Tag.</summary>
        private void Format_Click(object sender, EventArgs e)
        {
            // The Tag decides the action: a HorizontalAlignment sets paragraph alignment, a boxed
            // int such as 12 sets a 12-point size, and anything else must be a string font name or
            // the cast throws InvalidCastException.
            object tag = ((ToolStripItem)sender).Tag;
            if (tag is TXTextControl.HorizontalAlignment a) textControl1.Selection.ParagraphFormat.Alignment = a;
            else if (tag is int size) textControl1.Selection.FontSize = size;
            else textControl1.Selection.FontName = (string)tag;
            // Focus goes back to the editor so the user can keep typing with the new format.
            textControl1.Focus();
        }
    }
}
