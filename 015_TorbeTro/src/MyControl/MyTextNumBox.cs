namespace TorbeTro.MyControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;

    [ToolboxBitmap(typeof(TextBox)), ToolboxItem(true)]
    public partial class MyTextNumBox : TextBoxEx
    {
        private string oldText;
        /// <summary>
        /// Upper bound for DecimalLength, matching the "10 is maximum" range in the property
        /// description.
        /// </summary>
        private const int MMaxDecimalLength = 10;
        /// <summary>
        /// Longest accepted value text. System.Decimal holds at most 28 to 29 significant digits,
        /// so 27 leaves room for sign and separator.
        /// </summary>
        private const int MMaxValueLength = 27;
        /// <summary>
        /// These are Win32 message ids: WM_CHAR, then the clipboard messages WM_CUT, WM_COPY,
        /// WM_PASTE and WM_CLEAR.
        /// </summary>
        private const int WmChar = 0x102;
        private const int WmCut = 0x300;
        private const int WmCopy = 0x301;
        /// <summary>
        /// 770 is decimal for 0x302, the same WM_PASTE id between WmCopy 0x301 and WmClear 0x303.
        /// </summary>
        private const int WmPaste = 770;
        private const int WmClear = 0x303;
        private readonly char decimalSeparator;
        private readonly char negativeSign;
        private int valueLength;
        private bool allowNegative;
        private IContainer components;

        public MyTextNumBox()
        {
            this.allowNegative = true;
            this.oldText = string.Empty;
            // The invariant-culture defaults are overwritten by the current culture a few lines
            // below.
            this.decimalSeparator = '.';
            this.negativeSign = '-';
            this.Version = "1.3";
            // The base properties are set directly, because the new overrides below hide them from
            // callers.
            base.Multiline = false;
            base.TextAlign = HorizontalAlignment.Right;
            base.Text = "0";
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            // The currency separator is used rather than NumberSeparator. For example, the de-DE
            // culture gives ',' here.
            this.decimalSeparator = currentCulture.NumberFormat.CurrencyDecimalSeparator[0];
            // Only the first character is taken. A culture with a multi-character sign keeps just
            // its leading char.
            this.negativeSign = currentCulture.NumberFormat.NegativeSign[0];
            this.InitializeComponent();
        }

        /// <summary>
        /// These members are hidden from the designer and from IntelliSense, so a numeric box
        /// cannot be turned into a multiline, password or IME field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DefaultValue(typeof(HorizontalAlignment), "Right"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new HorizontalAlignment TextAlign { get; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string[] Lines { get; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new ImeMode ImeMode { get; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new char PasswordChar { get; }

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new bool UseSystemPasswordChar { get; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Multiline { get; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoCompleteStringCollection AutoCompleteCustomSource { get; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoCompleteMode AutoCompleteMode
        {
            set
            {
                base.AutoCompleteMode = value;
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoCompleteSource AutoCompleteSource { get; }

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new CharacterCasing CharacterCasing { get; }

        [DefaultValue("0")]
        // mended: an auto-property here hid the typed text; it reads and writes the box itself
        public override string Text { get => base.Text; set => base.Text = value; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override int MaxLength
        {
            get
            {
                return base.MaxLength;
            }
        }

        /// <summary>
        /// Valid range is 0 to MMaxDecimalLength. A value of 0 means whole numbers only.
        /// </summary>
        [Description("Set/Get dot length(0 is integer, 10 is maximum)."), Category("Custom"), DefaultValue(0)]
        public int DecimalLength { get; set; }

        [Category("Custom"), Description("Get decimal value of textbox.")]
        public decimal Value { get; }

        [Description("Get integer value of textbox."), Category("Custom")]
        public int IntValue { get; }

        [Category("Custom"), Description("Number can be negative or not."), DefaultValue(true)]
        public bool AllowNegative { get; set; }

        static MyTextNumBox()
        {
            obvozo.Startup();
        }
    }
}
