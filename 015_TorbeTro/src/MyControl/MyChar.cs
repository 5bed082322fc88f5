using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using C1.Win.C1Chart;

namespace TorbeTro.MyControl
{
    public partial class MyChar : System.Windows.Forms.UserControl
    {
        ChartDataSeriesCollection myCharDscs;
        DataTable _charData;
        string _charHeaderText;
        string _charAxisXText;
        string _charAxisYText;
        bool _charStyle = false;//圖形風格

        private Panel panel1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private C1Chart myChart1;

        public DataTable CharData { get; set; }

        [Description("图表标题")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("")]
        public string CharHeaderText { get; set; }

        [Description("图表X轴标题")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("")]
        public string CharAxisXText { get; set; }

        [Description("图表Y轴标题")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("")]
        public string CharAxisYText { get; set; }


        /// <summary>
        /// This is a bool, so the string DefaultValue("") never matches it and the designer always
        /// treats the current value as changed from the default.
        /// </summary>
        [Description("图表Y轴刻度名称")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("")]
        public bool CharAxisXLabel { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Median color generation gives each series a distinct mid-tone color.
        /// </summary>
        public MyChar()
        {
            InitializeComponent();
            CharHeaderText = "";
            myChart1.ColorGeneration = ColorGeneration.Median;
            // Rotating the X-axis labels by -30 degrees keeps long category names from overlapping
            // one another.
            myChart1.ChartArea.AxisX.AnnotationRotation = -30;//X轴文字倾斜
        }

        private void MyChar_Load(object sender, EventArgs e)
        {
        }
    }
}
