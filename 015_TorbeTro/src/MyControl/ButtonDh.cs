/*
 * A user control that works as a button with a caption, an icon and a background image. Its click
 * and mouse-down notifications are public events, OnButtonClick and OnButtonMouseDown, and each
 * keeps its handlers in its own private delegate field rather than in the default event storage.
 * The My… properties are settings shown in the designer. The constructor builds the child controls
 * first and then copies Name into MyCatpionText, so the caption starts out as the control's name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorbeTro.Properties;

namespace TorbeTro.MyControl
{
    /// <summary>
    ///     自制动画按钮
    /// </summary>
    public partial class ButtonDh : UserControl
    {
        /// <summary>
        /// Holds the combined handler list for OnButtonClick; it is null while nobody has
        /// subscribed, so code raising it has to check for null first.
        /// </summary>
        private EventHandler _onButtonClick;

        /// <summary>
        ///     单击组件时发生(委托方法）
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("单击组件时发生")]
        public event EventHandler OnButtonClick
        {
            // Delegate.Combine appends the new handler; combining with a null field just yields
            // value, so the first subscription needs no special case.
            add => _onButtonClick = (EventHandler) Delegate.Combine(_onButtonClick, value);
            // Delegate.Remove drops the last matching occurrence of the handler; removing the only
            // one sets the field back to null.
            remove => _onButtonClick = (EventHandler) Delegate.Remove(_onButtonClick, value);
        }

        /// <summary>
        /// Handler list for OnButtonMouseDown, kept the same way as _onButtonClick.
        /// </summary>
        private EventHandler _onButtonMouseDown;

        /// <summary>
        ///     当鼠标指针在组件上方并按下鼠标按钮时发生(委托方法）
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("当鼠标指针在组件上方并按下鼠标按钮时发生")]
        public event EventHandler OnButtonMouseDown
        {
            add => _onButtonMouseDown = (EventHandler) Delegate.Combine(_onButtonMouseDown, value);
            remove => _onButtonMouseDown = (EventHandler) Delegate.Remove(_onButtonMouseDown, value);
        }

        #region ==============属性==============

        /// <summary>
        ///     按钮标题文字
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("ucButton1")]
        [Description("按钮标题文字")]
        public string MyCatpionText { get; set; }

        /// <summary>
        ///     按钮标题背景图片
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("")]
        [Description("按钮标题背景图片")]
        public Image MyBackgroundImage { get; set; }

        /// <summary>
        ///     按钮标题文字颜色
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("")]
        [Description("按钮标题文字颜色")]
        public Color MyForeColor { get; set; }

        /// <summary>
        ///     按钮图标
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("")]
        [Description("按钮图标")]
        public Image MyIco { get; set; }

        #endregion

        private string _captionText = "ButtonDh";

        private Color _backColor = Color.White;

        /// <summary>
        /// The default icon is read from the project resources each time an instance is built.
        /// </summary>
        private Image _icoImage = Resources.jb916;

        private Image _backImage;

        private Label lblCaption;
        public Panel PicIco;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     自制动画按钮
        /// </summary>
        public ButtonDh()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so Name already holds whatever that call assigned,
            // and the caption starts out equal to it.
            MyCatpionText = Name;
        }
    }
}
