/*
 * A user control wrapping a C1Chart that plots a DataTable as bar or XY series. Callers set
 * CharData and the title properties, then call ShowChar. ShowChar copies those values into the
 * private fields and rebuilds the chart from scratch. radioButton2 picks an XY plot; otherwise the
 * chart draws bars. Nothing is redrawn until ShowChar runs again.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Linq;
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


        [Description("图表Y轴刻度名称")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("")]
        public bool CharAxisXLabel { get; set; }

        private System.ComponentModel.IContainer components = null;

        public MyChar()
        {
            InitializeComponent();
            CharHeaderText = "";
            myChart1.ColorGeneration = ColorGeneration.Median;
            // X-axis labels are drawn tilted by 30 degrees, so long row labels taken from the
            // first column overlap less.
            myChart1.ChartArea.AxisX.AnnotationRotation = -30;//X轴文字倾斜
        }

        private void MyChar_Load(object sender, EventArgs e)
        {
        }

        /// <summary>Draws CharData: the first column gives the X labels, every other column one series.</summary>
        public void ShowChar()
        {
            _charData = CharData;
            // The style is read each time the chart is drawn, so flipping the radio buttons takes
            // effect on the next ShowChar.
            _charStyle = radioButton2.Checked;
            myChart1.Header.Text = _charHeaderText = CharHeaderText;
            myChart1.ChartArea.AxisX.Text = _charAxisXText = CharAxisXText;
            myChart1.ChartArea.AxisY.Text = _charAxisYText = CharAxisYText;
            myChart1.ChartGroups.Group0.ChartType = _charStyle ? Chart2DTypeEnum.XYPlot : Chart2DTypeEnum.Bar;
            myCharDscs = myChart1.ChartGroups.Group0.ChartData.SeriesList;
            // Old series and X labels are cleared before the null check. A null CharData therefore
            // leaves an empty chart rather than the previous one.
            myCharDscs.RemoveAll();
            myChart1.ChartArea.AxisX.ValueLabels.Clear();
            if (_charData == null) return;
            myChart1.ChartArea.AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
            // Rows sit at X = 0, 1, 2 … and are labelled with their first-column text. For
            // example, three rows with columns Month, Sales and Cost give X {0,1,2} and two
            // series, Sales and Cost, each with three Y values.
            var x = new double[_charData.Rows.Count];
            for (int i = 0; i < x.Length; i++) { x[i] = i; myChart1.ChartArea.AxisX.ValueLabels.Add(i, _charData.Rows[i][0].ToString()); }
            // Starting at column 1 skips the label column. A table with only one column shows
            // labels but no series.
            for (int c = 1; c < _charData.Columns.Count; c++)
            {
                ChartDataSeries s = myCharDscs.AddNewSeries();
                s.Label = _charData.Columns[c].Caption;
                s.X.CopyDataIn(x);
                s.Y.CopyDataIn(_charData.Rows.Cast<DataRow>().Select(r => r[c]).ToArray());
            }
        }
    }
}
