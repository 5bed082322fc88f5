using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Data;

namespace TorbeTro.MyControl.MyC1Grid
{
    /// <summary>
    /// NumericTextBox control. This version supports alignment, custom format, 
    /// naked (unprefixed) hex format, numeric calculator mode.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public NumericTextBox(string format, bool allowNegative)
            : base()
        {
            // Separators come from the current culture when the control is built; a later culture
            // change is not picked up.
            NumberFormatInfo info = CultureInfo.CurrentCulture.NumberFormat;
            // Only the first character is used; indexing fails if the culture gives an empty
            // separator.
            m_numberGroupSeparator = info.NumberGroupSeparator[0];
            m_numberDecimalSeparator = info.NumberDecimalSeparator[0];
            m_allowNegative = allowNegative;
            // Goes through the "new" TextAlign, whose setter passes the value on to the base text
            // box.
            TextAlign = HorizontalAlignment.Right;
            Format = format;
            // The range starts at plus or minus 1E+20; Minimum and Maximum are separate
            // auto-properties that this does not set.
            m_max = m_big;
            m_min = m_bigNeg;
        }
        /// <summary>
        /// Default constructor
        /// </summary>
        public NumericTextBox() : this("#,###.00", false)
        {
        }

        /// <summary>
        /// Format string for displaying numbers (.Net Framework)
        /// </summary>
        [DefaultValue("#,###.00")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public string Format
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets whether input string is interpreted as a numerical calculator expression
        /// </summary>
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool Calculated
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets text alignment
        /// </summary>
        [DefaultValue(HorizontalAlignment.Right)]
        public new HorizontalAlignment TextAlign
        {
            set
            {
                base.TextAlign = value;
            }
        }

        /// <summary>
        /// Minimum value that this control will accept
        /// </summary>
        [DefaultValue(1E+20)]
        public decimal Minimum
        {
            get; set;
        }

        /// <summary>
        /// Maximum value that this control will accept
        /// </summary>
        [DefaultValue(-1E+20)]
        public decimal Maximum
        {
            get; set;
        }

        string m_formattedText;
        bool m_allowNegative;
        string m_lastText;
        char m_numberGroupSeparator;
        char m_numberDecimalSeparator;
        int m_parenthCount = 0;
        string m_inputText;
        bool m_inCalculation;
        bool m_textChanged;
        decimal m_min;
        decimal m_max;
        const decimal m_big = 1E+20m;
        const decimal m_bigNeg = -1E+20m;
        /// <summary>
        /// Static, so every instance shares these for the calculator mode.
        /// </summary>
        static DataTable _dt;
        static string _calculatorChars = null;
    }
    /// <summary>
    /// Encapsulates .Net Framework functionality for editing control using UITypeEditor components
    /// </summary>
    public partial class UITypeEditorControl : ComboBox, IServiceProvider, IWindowsFormsEditorService
    {
        /// <summary>
        /// Construct control for given editor. To support FormatStrings, as
        /// in ImageEditor, set isDropDown to false
        /// </summary>
        public UITypeEditorControl(UITypeEditor editor, bool isDropDown)
            : base()
        {
            m_editor = editor;
            m_isDropDown = isDropDown;
            // Owner-drawn drop-down combo; the editor's UI goes on a separate borderless form.
            DropDownStyle = ComboBoxStyle.DropDown;
            DrawMode = DrawMode.OwnerDrawFixed;

            // Top-level form with no taskbar entry, placed by hand so it can appear next to the
            // combo.
            m_frmDrop = new Form();
            m_frmDrop.StartPosition = FormStartPosition.Manual;
            m_frmDrop.FormBorderStyle = FormBorderStyle.None;
            m_frmDrop.ShowInTaskbar = false;
            m_frmDrop.TopLevel = true;
            // Clicking away from the drop-down form closes it through the editor service.
            m_frmDrop.Deactivate += new EventHandler(frmDrop_Deactivate);

        }  // UITypeEditorControl

        /// <summary>
        /// WinAPI user function, calendar needs it
        /// </summary>
        [DllImport("User32", EntryPoint = "MsgWaitForMultipleObjects")]
        private static extern int MsgWaitForMultipleObjects(
            int handleCount,
            System.IntPtr pHandles, short bWaitAll, int timeOut, int wakeMask);

        // The UITypeEditor associated with this control
        private UITypeEditor m_editor;
        // Form to actually contain editor image
        private Form m_frmDrop;
        // Bounds for drop down form
        private Rectangle m_rcPrefSize;
        // Value being edited
        private object m_value;
        // True iff component wants DropDown style of editor
        private bool m_isDropDown = false;
        // True iff a value has been changed
        private bool m_valChanged = false;

        /// <summary>
        /// Explicit interface call, because CloseDropDown is implemented explicitly.
        /// </summary>
        private void frmDrop_Deactivate(object sender, EventArgs e)
        {
            ((IWindowsFormsEditorService)this).CloseDropDown();
        }

        #region IWindowsFormsEditorService Members

        void IWindowsFormsEditorService.CloseDropDown() {
            // Only hides the form; it stays alive to be shown again.
            m_frmDrop.Hide();
        }
        #endregion
    }

    /// <summary>
    /// UITypeEditorControl specialization for the ColorEditor
    /// </summary>
    public class ColorPicker : UITypeEditorControl
    {
        /// <summary>
        /// Default constructor just initializes ColorEditor
        /// </summary>
        public ColorPicker()
            : base(new ColorEditor(), true)
        {
            // nothing more to do here
        }
    }

    /// <summary>
    /// UITypeEditorControl specialization for the FileNameEditor
    /// </summary>
    public class FileNamePicker : UITypeEditorControl
    {
        /// <summary>
        /// Default constructor just initializes FileNameEditor
        /// </summary>
        public FileNamePicker()
            : base(new System.Windows.Forms.Design.FileNameEditor(), true)
        {
            // nothing more to do here
        }
    }

    /// <summary>
    /// UITypeEditorControl specialization for the FolderNameEditor
    /// </summary>
    public class FolderNamePicker : UITypeEditorControl
    {
        /// <summary>
        /// Default constructor just initializes FolderNameEditor
        /// </summary>
        public FolderNamePicker()
            : base(new System.Windows.Forms.Design.FolderNameEditor(), true)
        {
            // nothing more to do here
        }
    }

    /// <summary>
    /// UITypeEditorControl specialization for ImageEditor
    /// </summary>
    public class ImagePicker : UITypeEditorControl
    {
        /// <summary>
        /// Default constructor initializes ImageEditor
        /// </summary>
        public ImagePicker()
            : base(new ImageEditor(), false)
        {
            // nothing more to do here
        }
    }
    /// <summary>
    /// UITypeEditorControl specialization for the FontEditor
    /// </summary>
    public class FontPicker : UITypeEditorControl
    {
        /// <summary>
        /// Default constructor just initializes FontEditor
        /// </summary>
        public FontPicker()
            : base(new FontEditor(), true)
        {
            // nothing more to do here
        }
    }

    /// <summary>
    /// UITypeEditorControl specialization for the DockEditor
    /// </summary>
    public class DockPicker : UITypeEditorControl
    {
        /// <summary>
        /// Default constructor just initializes DockEditor
        /// </summary>
        public DockPicker()
            : base(new System.Windows.Forms.Design.DockEditor(), true)
        {
            // nothing more to do here
        }
    }

    /// <summary>
    /// UITypeEditorControl specialization for the AnchorEditor
    /// </summary>
    public class AnchorPicker : UITypeEditorControl
    {
        /// <summary>
        /// Default constructor just initializes AnchorEditor
        /// </summary>
        public AnchorPicker()
            : base(new System.Windows.Forms.Design.AnchorEditor(), true)
        {
            // nothing more to do here
        }
    }

    /// <summary>
    /// UITypeEditor specialization for editing an enum with the Flags attribute
    /// </summary>
    public partial class FlagsEditor : UITypeEditor
    {
        /// <summary>
        /// One CheckedListBox per editor, reused on each edit; the type given is the flags enum
        /// listed.
        /// </summary>
        public FlagsEditor(System.Type flagType)
        {
            // save the type of the flags enum
            m_enumType = flagType;

            // create the checked list box
            m_enumVals = new System.Windows.Forms.CheckedListBox();

            // the checked list box should have a single line border
            m_enumVals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            // each item should appear as a checked check box when it's checked
            m_enumVals.CheckOnClick = true;

            // each item in the list should appear as a flat check box
            m_enumVals.ThreeDCheckBoxes = false;

            // add an event handler for key presses
            m_enumVals.KeyPress += new KeyPressEventHandler(HandleKeyPress);
        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // indicate we've got drop down capabilities
            return UITypeEditorEditStyle.DropDown;

        }  // GetEditStyle

        private System.Windows.Forms.Design.IWindowsFormsEditorService m_svc;
        private System.Windows.Forms.CheckedListBox m_enumVals;
        private System.Type m_enumType;
        private bool m_update;
    }

    /// <summary>
    /// Combo box style picker for C1FlexGrid
    /// </summary>
    public partial class MultiColumnEditor : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Defines an encapsulated C1FlexGrid for use as a multi-column formatted ComboBox
        /// on a column-by-column basis in a C1FlexGrid.
        /// </summary>
        /// <param name="multiColumnGrid">The C1FlexGrid to be used to define the multi-column combo box</param>
        /// <param name="colName">Name of a column that will use this editor</param>
        public MultiColumnEditor(C1.Win.C1FlexGrid.C1FlexGrid multiColumnGrid, string colName)
            : base()
        {
            // Fails early if the grid has no such column; the message gives the missing name.
            if (!multiColumnGrid.Cols.Contains(colName))
                throw new System.ApplicationException(
                    string.Format("Column '{0}' not found on the grid.",
                    colName));
            m_colName = colName;
            m_fg = multiColumnGrid;
            // Column 0 becomes a fixed row-header column about as wide as one line of text.
            m_fg.Cols.Fixed = 1;
            m_fg.Cols[0].Width = (int)m_fg.Font.Height;
            m_fg.ShowCursor = true;
            // Read-only and whole-row selection, so a pick selects a row and never edits a cell.
            m_fg.AllowEditing = false;
            m_fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            m_fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            // Typing searches onward from the current row.
            m_fg.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            // Click and key press on the grid pick the value.
            m_fg.Click += new System.EventHandler(multiColumnGrid_Click);
            m_fg.KeyPress += new KeyPressEventHandler(multiColumnGrid_KeyPress);
        }
        /// <summary>
        /// Defines the "Picker" as a DropDown...
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
        }

        private System.Windows.Forms.Design.IWindowsFormsEditorService m_svc;
        private C1.Win.C1FlexGrid.C1FlexGrid m_fg;
        private string m_colName;
        private bool m_update;
    }
}
