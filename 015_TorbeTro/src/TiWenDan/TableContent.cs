/*
 * A plain holder for one table cell: row, column and text. All three are set by the constructor
 * and can be changed later through the properties.
 */
namespace TorbeTro.TiWenDan
{
    /// <summary>
    /// 表内容模型
    /// </summary>
    public class TableContent
    {
        private int row;
        private int column;
        private string content;

        /// <summary>
        /// There are no range checks: any row or column number, and null content, are accepted.
        /// </summary>
        public TableContent(int iRow, int iColumn, string iContent)
        {
            Row = iRow;
            Column = iColumn;
            Content = iContent;
        }

        public int Row
        {
            get { return row; }
            set { row = value; }
        }

        public int Column
        {
            get { return column; }
            set { column = value; }
        }

        public string Content
        {
            get { return content; }
            set { content = value; }
        }
    }
}
