// Stand-in for TX Text Control (TXTextControl): plain pages of a document (header, text in the control's font, footer
// and page number) for printing, the print preview and PDF files.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
    /// <summary>Page units are hundredths of an inch on A4; fonts are in world units so any scale draws the same page.</summary>
    internal class TXPages
    {
        static readonly Size Paper = new Size(827, 1169);
        static readonly Rectangle Body = new Rectangle(80, 110, 667, 949);
        readonly string title, header, footer;
        readonly Font font, small;
        readonly List<string> pages = new List<string>();

        internal TXPages(TextControl tx, string title)
        {
            this.title = title ?? "";
            header = tx.HeadersAndFooters.GetItem(HeaderFooterType.Header)?.Content ?? "";
            footer = tx.HeadersAndFooters.GetItem(HeaderFooterType.Footer)?.Content ?? "";
            font = new Font(tx.Font.FontFamily, tx.Font.SizeInPoints * 100 / 72, tx.Font.Style, GraphicsUnit.World);
            small = new Font(tx.Font.FontFamily, 12f, FontStyle.Regular, GraphicsUnit.World);
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
                foreach (var part in tx.PlainText.Split('\f'))
                    for (string rest = part; ;)
                    {
                        string head = rest.Length > 8000 ? rest.Substring(0, 8000) : rest;
                        g.MeasureString(head, font, Body.Size, StringFormat.GenericDefault, out int chars, out _);
                        chars = Math.Min(rest.Length, Math.Max(1, chars));
                        pages.Add(rest.Substring(0, chars));
                        rest = rest.Substring(chars);
                        if (rest.Length == 0) break;
                    }
        }

        int Count => pages.Count;

        void Draw(Graphics g, Point at, int page)
        {
            g.DrawString(header, small, Brushes.Black, new RectangleF(at.X, at.Y - 45, Body.Width, 30));
            if (header != "") g.DrawLine(Pens.Gray, at.X, at.Y - 12, at.X + Body.Width, at.Y - 12);
            g.DrawString(pages[page], font, Brushes.Black, new RectangleF(at, Body.Size), StringFormat.GenericDefault);
            g.DrawString(footer, small, Brushes.Black, new RectangleF(at.X, at.Y + Body.Height + 15, Body.Width, 30));
            g.DrawString("第 " + (page + 1) + " 页  共 " + Count + " 页", small, Brushes.Black,
                new RectangleF(at.X, at.Y + Body.Height + 15, Body.Width, 30), new StringFormat { Alignment = StringAlignment.Far });
        }

        Bitmap PageImage(int page, float scale)
        {
            var bmp = new Bitmap((int)(Paper.Width * scale), (int)(Paper.Height * scale));
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(scale, scale);
                Draw(g, Body.Location, page);
            }
            return bmp;
        }

        internal void Print()
        {
            var doc = new PrintDocument { DocumentName = title };
            int page = 0;
            doc.BeginPrint += (s, e) => page = 0;
            doc.PrintPage += (s, e) =>
            {
                Draw(e.Graphics, new Point(e.MarginBounds.Left, Math.Max(e.MarginBounds.Top, 50)), page);
                e.HasMorePages = ++page < Count;
            };
            try
            {
                using (var d = new PrintDialog { Document = doc })
                    if (d.ShowDialog() == DialogResult.OK) doc.Print();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, title); }
        }

        /// <summary>A window showing one page at a time, with print, paging and zoom buttons.</summary>
        internal void Preview()
        {
            int page = 0;
            float zoom = 0.96f;
            var f = new Form { Text = "打印预览 - " + title, Width = 900, Height = 750, StartPosition = FormStartPosition.CenterScreen };
            var view = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Left = 20, Top = 20 };
            var pane = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
            Action show = () => { view.Image?.Dispose(); view.Image = PageImage(page, zoom); f.Text = "打印预览 - " + title + " (" + (page + 1) + "/" + Count + ")"; };
            var bar = new ToolStrip();
            bar.Items.Add("打印", null, (s, e) => Print());
            bar.Items.Add("上一页", null, (s, e) => { if (page > 0) { page--; show(); } });
            bar.Items.Add("下一页", null, (s, e) => { if (page < Count - 1) { page++; show(); } });
            bar.Items.Add("放大", null, (s, e) => { zoom = Math.Min(3f, zoom * 1.25f); show(); });
            bar.Items.Add("缩小", null, (s, e) => { zoom = Math.Max(0.3f, zoom / 1.25f); show(); });
            bar.Items.Add("关闭", null, (s, e) => f.Close());
            pane.Controls.Add(view);
            f.Controls.Add(pane);
            f.Controls.Add(bar);
            show();
            f.Show();
        }

        /// <summary>A PDF whose A4 pages are the page pictures (JPEG), so any text the screen shows comes out.</summary>
        internal void WritePdf(string file)
        {
            var offs = new List<long>();
            using (var fs = File.Create(file))
            {
                Action<string> w = s => { var b = Encoding.ASCII.GetBytes(s); fs.Write(b, 0, b.Length); };
                Action<string> obj = s => { offs.Add(fs.Position); w(offs.Count + " 0 obj\n" + s + "\nendobj\n"); };
                w("%PDF-1.4\n");
                obj("<< /Type /Catalog /Pages 2 0 R >>");
                obj("<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, Count).Select(i => 3 + 3 * i + " 0 R")) + "] /Count " + Count + " >>");
                for (int i = 0; i < Count; i++)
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
