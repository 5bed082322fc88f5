// Stand-in for Grid++Report (grproLib): the plain page layout of a report run (title, parameters, a table of the
// records, page numbers), drawn on screen and printer and written to export files.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace grproLib
{
    /// <summary>Page units are hundredths of an inch; fonts are in world units so any scale draws the same page.</summary>
    internal class GRLayout
    {
        internal static readonly Size Paper = new Size(827, 1169);
        internal static readonly Rectangle Margins = new Rectangle(50, 50, 727, 1069);
        static readonly Font TitleFont = new Font(FontFamily.GenericSansSerif, 22f, FontStyle.Bold, GraphicsUnit.World);
        static readonly Font Body = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Regular, GraphicsUnit.World);
        static readonly Font Head = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold, GraphicsUnit.World);
        const float RowH = 24f, TitleH = 40f;
        static readonly StringFormat Center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        static readonly StringFormat Cell = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };

        internal readonly string Title, ParamLine;
        internal readonly string[] Cols;
        internal readonly List<string[]> Rows = new List<string[]>();
        internal readonly Color Skin;
        float[] widths;
        int widthsFor;

        internal GRLayout(IGridppReport r)
        {
            Title = r.Title;
            Skin = r.Skin;
            ParamLine = string.Join("    ", r.Parameters.List.Where(p => p.AsString != "").Select(p => p.Name + ": " + p.AsString));
            var rs = r.DetailGrid.Recordset;
            Cols = rs.Fields.List.Select(f => f.Name).ToArray();
            for (int i = 0; i < rs.Rows.Count; i++) Rows.Add(Enumerable.Range(0, Cols.Length).Select(c => rs.Text(i, c)).ToArray());
        }

        float Top => TitleH + (ParamLine != "" ? RowH : 0) + 6;
        int PerPage(Rectangle b) => Math.Max(1, (int)((b.Height - Top - 2 * RowH) / RowH));
        internal int PageCount(Rectangle b) => Math.Max(1, (Rows.Count + PerPage(b) - 1) / PerPage(b));

        /// <summary>Natural column widths, shrunk to the page width when they do not fit.</summary>
        float[] Widths(Graphics g, int total)
        {
            if (widths != null && widthsFor == total) return widths;
            var w = new float[Cols.Length];
            for (int c = 0; c < w.Length; c++)
            {
                w[c] = g.MeasureString(Cols[c], Head).Width;
                foreach (var row in Rows.Take(200)) w[c] = Math.Max(w[c], g.MeasureString(row[c], Body).Width);
                w[c] += 10;
            }
            float sum = w.Sum();
            if (sum > total) for (int c = 0; c < w.Length; c++) w[c] = w[c] * total / sum;
            widthsFor = total;
            return widths = w;
        }

        internal void Draw(Graphics g, Rectangle b, int page)
        {
            g.DrawString(Title, TitleFont, Brushes.Black, new RectangleF(b.Left, b.Top, b.Width, TitleH), Center);
            if (ParamLine != "") g.DrawString(ParamLine, Body, Brushes.Black, new RectangleF(b.Left, b.Top + TitleH, b.Width, RowH), Cell);
            float y = b.Top + Top;
            var w = Widths(g, b.Width);
            DrawRow(g, Cols, b.Left, y, w, Head, Brushes.Gainsboro);
            int per = PerPage(b);
            for (int i = page * per; i < Math.Min(Rows.Count, (page + 1) * per); i++) DrawRow(g, Rows[i], b.Left, y += RowH, w, Body, null);
            g.DrawString("第 " + (page + 1) + " 页  共 " + PageCount(b) + " 页", Body, Brushes.Black, new RectangleF(b.Left, b.Bottom - RowH, b.Width, RowH), Center);
        }

        static void DrawRow(Graphics g, string[] cells, float x, float y, float[] w, Font f, Brush back)
        {
            for (int c = 0; c < w.Length; x += w[c++])
            {
                if (back != null) g.FillRectangle(back, x, y, w[c], RowH);
                g.DrawRectangle(Pens.Black, x, y, w[c], RowH);
                g.DrawString(cells[c], f, Brushes.Black, new RectangleF(x + 3, y, w[c] - 6, RowH), Cell);
            }
        }

        /// <summary>One page as a picture; scale is pixels per hundredth of an inch.</summary>
        internal Bitmap PageImage(int page, float scale)
        {
            var bmp = new Bitmap((int)(Paper.Width * scale), (int)(Paper.Height * scale));
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(scale, scale);
                Draw(g, Margins, page);
            }
            return bmp;
        }

        internal void Print(string printerName, bool showDialog)
        {
            var doc = new PrintDocument { DocumentName = Title };
            if (printerName != "") doc.PrinterSettings.PrinterName = printerName;
            int page = 0;
            doc.BeginPrint += (s, e) => page = 0;
            doc.PrintPage += (s, e) =>
            {
                Draw(e.Graphics, e.MarginBounds, page);
                e.HasMorePages = ++page < PageCount(e.MarginBounds);
            };
            try
            {
                if (showDialog)
                    using (var d = new PrintDialog { Document = doc })
                        if (d.ShowDialog() != DialogResult.OK) return;
                doc.Print();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Title); }
        }

        internal void Export(GRExportType type, string file)
        {
            var all = new List<string[]> { Cols };
            all.AddRange(Rows);
            switch (type)
            {
                case GRExportType.gretTXT:
                case GRExportType.gretCSV:
                    var sep = type == GRExportType.gretTXT ? "\t" : ",";
                    var lines = all.Select(r => string.Join(sep, r.Select(v => sep == "," && (v.Contains(",") || v.Contains("\"")) ? "\"" + v.Replace("\"", "\"\"") + "\"" : v)));
                    File.WriteAllLines(file, new[] { Title, ParamLine }.Concat(lines), Encoding.UTF8);
                    break;
                case GRExportType.gretHTM:
                case GRExportType.gretXLS:
                    Func<string, string> h = System.Net.WebUtility.HtmlEncode;
                    var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + h(Title) + "</title></head><body><h2>" + h(Title) + "</h2><p>" + h(ParamLine) + "</p><table border=\"1\" cellspacing=\"0\">");
                    for (int i = 0; i < all.Count; i++)
                        sb.Append("<tr>" + string.Concat(all[i].Select(v => (i == 0 ? "<th>" : "<td>") + h(v) + (i == 0 ? "</th>" : "</td>"))) + "</tr>\r\n");
                    File.WriteAllText(file, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
                    break;
                case GRExportType.gretRTF:
                    var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 SimSun;}}\qc\b\fs32 " + Rtf(Title) + @"\b0\fs21\par\ql " + Rtf(ParamLine) + @"\par ");
                    foreach (var r in all)
                    {
                        rtf.Append(@"\trowd");
                        for (int c = 1; c <= r.Length; c++) rtf.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx" + c * 9600 / Math.Max(1, r.Length));
                        rtf.Append(string.Concat(r.Select(v => @"\pard\intbl " + Rtf(v) + @"\cell "))).Append(@"\row ");
                    }
                    File.WriteAllText(file, rtf.Append("}").ToString(), Encoding.ASCII);
                    break;
                case GRExportType.gretIMG:
                    for (int p = 0; p < PageCount(Margins); p++)
                        using (var bmp = PageImage(p, 1.5f))
                            bmp.Save(p == 0 ? file : Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), Path.GetFileNameWithoutExtension(file) + "_" + (p + 1) + Path.GetExtension(file)), ImageFormat.Png);
                    break;
                case GRExportType.gretPDF:
                    WritePdf(file);
                    break;
            }
        }

        static string Rtf(string s) => string.Concat((s ?? "").Select(ch => ch == '\\' || ch == '{' || ch == '}' ? "\\" + ch : ch > 127 ? "\\u" + (short)ch + "?" : ch.ToString()));

        /// <summary>A PDF whose A4 pages are the page pictures (JPEG), so any text the screen shows comes out.</summary>
        void WritePdf(string file)
        {
            int n = PageCount(Margins);
            var offs = new List<long>();
            using (var fs = File.Create(file))
            {
                Action<string> w = s => { var b = Encoding.ASCII.GetBytes(s); fs.Write(b, 0, b.Length); };
                Action<string> obj = s => { offs.Add(fs.Position); w(offs.Count + " 0 obj\n" + s + "\nendobj\n"); };
                w("%PDF-1.4\n");
                obj("<< /Type /Catalog /Pages 2 0 R >>");
                obj("<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, n).Select(i => 3 + 3 * i + " 0 R")) + "] /Count " + n + " >>");
                for (int i = 0; i < n; i++)
                {
                    obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /XObject << /Im0 " + (5 + 3 * i) + " 0 R >> >> /Contents " + (4 + 3 * i) + " 0 R >>");
                    const string c = "q 595 0 0 842 0 0 cm /Im0 Do Q";
                    obj("<< /Length " + c.Length + " >>\nstream\n" + c + "\nendstream");
                    using (var bmp = PageImage(i, 1.5f))
                    using (var ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Jpeg);
                        offs.Add(fs.Position);
                        w(offs.Count + " 0 obj\n<< /Type /XObject /Subtype /Image /Width " + bmp.Width + " /Height " + bmp.Height +
                          " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + ms.Length + " >>\nstream\n");
                        ms.WriteTo(fs);
                        w("\nendstream\nendobj\n");
                    }
                }
                long xref = fs.Position;
                w("xref\n0 " + (offs.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offs.Select(o => o.ToString("D10") + " 00000 n \n")));
                w("trailer\n<< /Size " + (offs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }
    }
}
