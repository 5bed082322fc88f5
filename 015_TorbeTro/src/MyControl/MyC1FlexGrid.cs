using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 重构C1FlexGrid
    /// 1.智能显示指定行背景色
    /// 2.固定列可自定义列宽
    /// 3.显示列有焦点时，单行选中行背景色
    /// </summary>
    public partial class MyC1FlexGrid : C1FlexGrid
    {
        /// <summary>
        /// DefaultValue only affects designer serialisation; the property itself starts at 0 unless
        /// code sets it.
        /// </summary>
        [DefaultValue(40)]                        // 设置默认值为40
        [EditorBrowsable(EditorBrowsableState.Always)]// 该属性始终在智能提示和代码编辑器中始终可见
        [Description("左固定列列宽")]// 类中属性的说明
        [Browsable(true)]                         // 该属性出现在属性面板上
        public int MyWidth { get; set; }

        /// <summary>
        /// 私有子列存储各显示列可用的下拉内容
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Hashtable hsComboBox;
        //获取或设定当前显示列的下拉内容
        public Hashtable HsComboBox
        {
            get { return hsComboBox; }
            set { hsComboBox = value; }
        }

        /// <summary>
        /// Starts at the same 40 that MyWidth advertises as its default.
        /// </summary>
        private int fixedColWidth = 40;

        private System.ComponentModel.IContainer components = null;
        public MyC1FlexGrid()
        {
            InitializeComponent();
            // Shared grid styling runs after the component is built so it applies on top of the
            // designer settings.
            MyC1GridClass.C1GridCs(this);
        }

        private void MyC1FlexGrid_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>Shows the column's text in the named colour (红, 蓝, 绿).</summary>
        public void ColorSelectRowC(string strCol, string strColor)
        {
            if (Cols.IndexOf(strCol) < 0) return;
            Cols[strCol].Style.ForeColor = strColor == "红" ? System.Drawing.Color.Red : strColor == "蓝" ? System.Drawing.Color.Blue
                : strColor == "绿" ? System.Drawing.Color.Green : System.Drawing.Color.Black;
        }

        /// <summary>The data row of the selected grid row, or null.</summary>
        public System.Data.DataRow MySelRowEvent()
        {
            System.Data.DataRowView v = Row >= Rows.Fixed && Row < Rows.Count ? Rows[Row].DataSource as System.Data.DataRowView : null;
            return v == null ? null : v.Row;
        }

        /// <summary>Asks before deleting the selected row (iLx 2: asks twice); true to delete.</summary>
        public bool MyDeleteBeforeTrue(int iLx)
        {
            if (MySelRowEvent() == null) return false;
            if (!ZnGeneral.JbMess("确定要删除当前记录吗？", "yesno")) return false;
            return iLx != 2 || ZnGeneral.JbMess("删除后不能恢复，确定删除吗？", "yesno");
        }

        /// <summary>Deletes the selected row from its table in the database and from the grid.</summary>
        public void MyDeleteDtRow()
        {
            System.Data.DataRow dr = MySelRowEvent();
            if (dr == null) return;
            MyDataConnection.RunSqlCommon.RunDataDel(dr);
            dr.Delete();
            dr.Table.AcceptChanges();
        }
    }
}
