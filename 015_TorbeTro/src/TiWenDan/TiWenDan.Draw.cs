using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TorbeTro.TiWenDan
{
    public partial class TiWenDan
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.printDocument1 = new PrintDocument(); this.toolTip1 = new ToolTip(this.components); this.printPreviewDialog1 = new PrintPreviewDialog();
            this.BackColor = Color.White; this.DoubleBuffered = true;
            this.Size = new Size(700, 900);
            this.Load += new EventHandler(this.TiWenDan_Load);
            this.Paint += (s, e) => this.DrawTwd(e.Graphics, this.ClientRectangle);
        }

        /// <summary>The eight header/footer values (name, dept, bed ...), blanks for missing ones.</summary>
        string[] PrintYeMeiCanshu(string[] v)
        {
            var r = new string[8];
            for (int i = 0; i < 8; i++) r[i] = v != null && i < v.Length && v[i] != null ? v[i] : "";
            return r;
        }

        /// <summary>A4 portrait; each page draws the chart.</summary>
        void SetPrintPage()
        {
            printDocument1.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            printDocument1.PrintPage += (s, e) => { DrawTwd(e.Graphics, e.MarginBounds); e.HasMorePages = false; };
            printPreviewDialog1.Document = printDocument1;
        }

        public void PrintPreview() { printPreviewDialog1.ShowDialog(); }

        public void PrintTiwendan() { printDocument1.Print(); }

        public void Print2File()
        {
            using (var d = new SaveFileDialog { Filter = "打印文件|*.prn" })
            {
                if (d.ShowDialog() != DialogResult.OK) return;
                printDocument1.PrinterSettings.PrintToFile = true;
                printDocument1.PrinterSettings.PrintFileName = d.FileName;
                printDocument1.Print();
            }
        }

        /// <summary>Draws the chart: header, 7 days x 6 times, 35-42 ℃ scale, and the readings of DtTwd[0]
        /// (columns rq, sj and one column per type of print_bqmch).</summary>
        void DrawTwd(Graphics g, Rectangle r)
        {
            dayMax = 7; constHeight = 16; constWidth = (r.Width - 60) / (dayMax * 6);
            riqiStart = DateTime.Today.AddDays(_iDayStart);
            var f = new Font("宋体", 9f);
            g.DrawString("体 温 单", new Font("宋体", 16f, FontStyle.Bold), Brushes.Black, r.Left + r.Width / 2 - 50, r.Top);
            g.DrawString(string.Join("  ", hereYeMeiCanshu), f, Brushes.Black, r.Left, r.Top + 30);
            int top = r.Top + 50, left = r.Left + 60, rows = 35;
            for (int i = 0; i <= rows; i++) g.DrawLine(i % 5 == 0 ? Pens.Black : Pens.LightGray, left, top + i * constHeight, left + dayMax * 6 * constWidth, top + i * constHeight);
            for (int i = 0; i <= dayMax * 6; i++) g.DrawLine(i % 6 == 0 ? Pens.Black : Pens.LightGray, left + i * constWidth, top, left + i * constWidth, top + rows * constHeight);
            for (int i = 0; i <= 7; i++) g.DrawString((42 - i) + "℃", f, Brushes.Blue, r.Left, top + i * 5 * constHeight - 6);
            for (int d = 0; d < dayMax; d++) g.DrawString(riqiStart.AddDays(d).ToString("MM-dd"), f, Brushes.Black, left + d * 6 * constWidth + 2, top - 14);
            if (DtTwd == null || DtTwd.Length == 0 || DtTwd[0] == null || !DtTwd[0].Columns.Contains("rq")) return;
            foreach (DataRow dr in DtTwd[0].Rows)
            {
                int day = (SelteVia.ZnGeneral.GetValueDateTime(dr["rq"]).Date - riqiStart).Days;
                if (day < 0 || day >= dayMax) continue;
                int x = left + (day * 6 + (DtTwd[0].Columns.Contains("sj") ? SelteVia.ZnGeneral.GetValueInt(dr["sj"]) / 4 % 6 : 0)) * constWidth + constWidth / 2;
                foreach (var k in print_bqmch.Keys)
                {
                    if (!DtTwd[0].Columns.Contains(k) || dr[k] == DBNull.Value || printMultiple[k] == 0) continue;
                    decimal v = SelteVia.ZnGeneral.GetValueDecimal(dr[k]);
                    float y = printMultiple[k] == 10 ? top + (float)(42 - v) * 5 * constHeight : top + (float)(180 - v) / 4 * constHeight;
                    using (var b = new SolidBrush(print_bqmc[k])) g.DrawString(print_bqmch[k], f, b, x - 6, y - 6);
                }
            }
        }
    }
}
