namespace TorbeTro.MyControl
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// TextBox base that can keep its normal back colour while read-only.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(TextBox))]
    public class TextBoxEx : TextBox
    {
        private Color normalBackColor;
        private readonly Color readOnlyBackColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string version;
        private bool keepBackColorWhenReadOnly;

        public TextBoxEx()
        {
            // The ForeColor default is set to black here, although the attribute below declares
            // Blue.
            this.keepBackColorWhenReadOnly = true;
            this.Version = "1.0";
            base.ForeColor = Color.Black;
            // The normal colour is captured before the ReadOnly toggle changes BackColor.
            this.normalBackColor = base.BackColor;
            // ReadOnly is briefly switched on so that the system read-only background can be read,
            // then switched off again.
            base.ReadOnly = true;
            this.readOnlyBackColor = base.BackColor;
            base.ReadOnly = false;
        }

        /// <summary>
        /// Only a setter is declared, so reading ForeColor through this type resolves to the base
        /// getter.
        /// </summary>
        [DefaultValue(typeof(Color), "Blue")]
        public new Color ForeColor
        {
            set
            {
                base.ForeColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Window")]
        public new Color BackColor { get; set; }

        [DefaultValue(true), Description("Set/Get if keep backcolor when textbox is readonly."), Category("Custom")]
        public bool KeepBackColorWhenReadOnly { get; set; }

        [Category("Custom"), Description("Get MyTextNumBox Version.")]
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }

        /// <summary>
        /// This hides TextBox.ReadOnly so that KeepBackColorWhenReadOnly can take part when the
        /// flag changes.
        /// </summary>
        public new bool ReadOnly { get; set; }

        static TextBoxEx()
        {
            obvozo.Startup();
        }
    }
}
