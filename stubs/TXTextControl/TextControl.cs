// Stand-in for TX Text Control (TXTextControl): a small word processor on Windows Forms' RichTextBox, written from the
// project's callers. Documents load and save as RTF (Word and TX formats are kept as RTF), plain text or simple HTML/XML;
// PDF is written from the printed pages. Fields sit in the text between invisible marker characters.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TXTextControl
{
    [Flags]
    public enum StreamType
    {
        HTMLFormat = 1, RichTextFormat = 2, PlainText = 4, InternalFormat = 8, MSWord = 16, InternalUnicodeFormat = 32,
        WordprocessingML = 64, XMLFormat = 128, AdobePDF = 256, CSSFormat = 512
    }
    public enum StringStreamType { HTMLFormat = 1, RichTextFormat = 2, PlainText = 4, XMLFormat = 128 }
    public enum CssSaveMode { None, Inline, CreateFile }
    public enum HorizontalAlignment { Left, Right, Center, Justify }
    public enum FontUnderlineStyle { None, Single }
    public enum SectionBreakKind { BeginAtNewLine, BeginAtNewPage }

    public class LoadSettings
    {
        public string LoadedFile { get; set; } = "";
        public StreamType LoadedStreamType { get; set; }
    }

    /// <summary>What the caller hands to a save; the CSS and PDF security values are kept, the plain writers use none.</summary>
    public class SaveSettings
    {
        public string SavedFile { get; set; } = "";
        public StreamType SavedStreamType { get; set; }
        public string CssFileName { get; set; } = "";
        public CssSaveMode CssSaveMode { get; set; }
        public string MasterPassword { get; set; } = "";
        public string UserPassword { get; set; } = "";
        public DocumentServer.Pdf.DocumentAccessPermissions DocumentAccessPermissions { get; set; } = DocumentServer.Pdf.DocumentAccessPermissions.AllowAll;
    }

    public class TextControl : RichTextBox
    {
        /// <summary>A field is FieldStart, its key in binary (Bit0/Bit1), FieldMid, its text, FieldEnd: all zero-width.</summary>
        internal const char FieldStart = '\u2063', FieldMid = '\u2064', FieldEnd = '\u2062', Bit0 = '\u200B', Bit1 = '\u200C';
        static readonly Regex FieldSpan = new Regex("\u2063([\u200B\u200C]+)\u2064([^\u2062]*)\u2062");
        static readonly Regex Meta = new Regex(@"\{\\\*\\tx(field|header|footer) ([^}]*)\}");
        static readonly (StreamType Type, string Name, string Ext)[] Formats =
        {
            (StreamType.RichTextFormat, "RTF 文档", "rtf"), (StreamType.WordprocessingML, "Word 文档", "docx"),
            (StreamType.MSWord, "Word 97-2003 文档", "doc"), (StreamType.InternalUnicodeFormat, "TX 文档", "tx"),
            (StreamType.InternalFormat, "TX 文档", "tx"), (StreamType.HTMLFormat, "HTML 文件", "htm"),
            (StreamType.XMLFormat, "XML 文件", "xml"), (StreamType.CSSFormat, "CSS 文件", "css"),
            (StreamType.PlainText, "文本文件", "txt"), (StreamType.AdobePDF, "PDF 文件", "pdf")
        };

        internal readonly List<TextField> Fields = new List<TextField>();
        readonly Dictionary<int, TextField> removed = new Dictionary<int, TextField>();
        int nextKey = 1;
        internal bool Quiet;
        HeaderFooter editing;
        string mainRtf;
        /// <summary>Undo and redo keep whole document states (RTF and caret). The state is taken when the changes pause,
        /// so a run of typing is one step.</summary>
        readonly List<(string Rtf, int Caret)> undo = new List<(string, int)>(), redo = new List<(string, int)>();
        (string Rtf, int Caret) current = (@"{\rtf1 }", 0);
        readonly Timer pause = new Timer { Interval = 700 };
        StatusBar statusBar;

        public TextControl()
        {
            AcceptsTab = true;
            DetectUrls = false;
            TextFields = new TextFieldCollection(this);
            ApplicationFields = new ApplicationFieldCollection(this);
            HypertextLinks = new HypertextLinkCollection(this);
            Tables = new TableCollection(this);
            Sections = new SectionCollection(this);
            HeadersAndFooters = new HeaderFooterCollection(this);
            TextChanged += (s, e) => { SyncFields(); Track(); };
            SelectionChanged += (s, e) => ShowStatus();
            pause.Tick += (s, e) => Capture();
        }

        public event TextFieldEventHandler TextFieldCreated;
        public event TextFieldEventHandler TextFieldDeleted;

        public TextFieldCollection TextFields { get; }
        public ApplicationFieldCollection ApplicationFields { get; }
        public HypertextLinkCollection HypertextLinks { get; }
        public TableCollection Tables { get; }
        public SectionCollection Sections { get; }
        public HeaderFooterCollection HeadersAndFooters { get; }
        public RulerBar RulerBar { get; set; }
        public RulerBar VerticalRulerBar { get; set; }
        public StatusBar StatusBar { get => statusBar; set { statusBar = value; ShowStatus(); } }

        /// <summary>The current selection; assigning one selects its range (and puts in its text, if it was given one).</summary>
        public Selection Selection
        {
            get => new Selection(this);
            set
            {
                Select(value.Start, value.Length);
                if (value.PendingText != null) SelectedText = value.PendingText;
            }
        }

        public bool CanCopy => SelectionLength > 0;
        public new bool CanUndo => undo.Count > 0;
        public new bool CanRedo => redo.Count > 0;

        /// <summary>A change: the first one after a pause makes the last state an undo step (Mono's own undo loses text
        /// and formatting).</summary>
        internal void Track()
        {
            if (Quiet) return;
            if (!pause.Enabled)
            {
                undo.Add(current);
                if (undo.Count > 100) undo.RemoveAt(0);
            }
            redo.Clear();
            pause.Stop();
            pause.Start();
        }
        void Capture()
        {
            pause.Stop();
            current = (RtfBody(), SelectionStart);
        }
        void ClearUndo()
        {
            undo.Clear();
            redo.Clear();
            Capture();
        }
        public new void Undo() => Step(undo, redo);
        public new void Redo() => Step(redo, undo);
        void Step(List<(string, int)> from, List<(string, int)> to)
        {
            if (from.Count == 0) return;
            if (pause.Enabled) Capture();
            to.Add(current);
            current = from[from.Count - 1];
            from.RemoveAt(from.Count - 1);
            Quiet = true;
            base.Rtf = current.Rtf;
            Select(Math.Min(current.Caret, TextLength), 0);
            Quiet = false;
            SyncFields();
            ShowStatus();
        }

        /// <summary>The clipboard carries plain text (Mono's RichTextBox garbles RTF above character 127).</summary>
        public new void Copy()
        {
            if (SelectionLength > 0) Clipboard.SetText(Plain(SelectedText));
        }
        public new void Cut()
        {
            Copy();
            StepOf(() => SelectedText = "");
        }
        public new void Paste()
        {
            if (Clipboard.ContainsText()) StepOf(() => SelectedText = Clipboard.GetText().Replace("\r\n", "\n"));
        }
        /// <summary>A cut or paste is an undo step of its own: the typing before it ends its step, and so does the change.</summary>
        void StepOf(Action change)
        {
            if (pause.Enabled) Capture();
            change();
            if (pause.Enabled) Capture();
        }
        public new bool CanPaste => Clipboard.ContainsText();

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.Z: Undo(); break;
                case Keys.Control | Keys.Y: Redo(); break;
                case Keys.Control | Keys.C: case Keys.Control | Keys.Insert: Copy(); break;
                case Keys.Control | Keys.X: case Keys.Shift | Keys.Delete: Cut(); break;
                case Keys.Control | Keys.V: case Keys.Shift | Keys.Insert: Paste(); break;
                default: return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        void ShowStatus()
        {
            if (statusBar == null || Quiet) return;
            int line = GetLineFromCharIndex(SelectionStart);
            statusBar.Text = "行 " + (line + 1) + "  列 " + (SelectionStart - GetFirstCharIndexFromLine(line) + 1) + "  字数 " + PlainText.Length;
        }

        // ---- fields ----

        internal Match Span(int key)
        {
            foreach (Match m in FieldSpan.Matches(base.Text)) if (KeyOf(m) == key) return m;
            return null;
        }
        static int KeyOf(Match m) => Convert.ToInt32(new string(m.Groups[1].Value.Select(c => c == Bit0 ? '0' : '1').ToArray()), 2);

        internal bool AddField(TextField f)
        {
            if (f.Owner != null) return false;
            f.Owner = this;
            f.Key = nextKey++;
            SelectedText = FieldStart + string.Concat(Convert.ToString(f.Key, 2).Select(c => c == '0' ? Bit0 : Bit1)) + FieldMid + f.Text + FieldEnd;
            Fields.Add(f);
            TextFieldCreated?.Invoke(this, new TextFieldEventArgs(f));
            return true;
        }

        internal bool RemoveField(TextField f)
        {
            var m = f.Owner == this ? Span(f.Key) : null;
            if (m == null) return false;
            Replace(m.Index, m.Length, "");
            return true;
        }

        /// <summary>Replaces a range of the text and keeps the user's caret where it was.</summary>
        internal void Replace(int start, int length, string text)
        {
            int s = SelectionStart, l = SelectionLength;
            Select(start, length);
            SelectedText = text;
            Select(s > start ? Math.Max(start, s + text.Length - length) : s, l);
        }

        /// <summary>Fields whose markers left the text are deleted; ones that come back (undo) are created again.</summary>
        void SyncFields()
        {
            if (Quiet || editing != null || Fields.Count + removed.Count == 0) return;
            var keys = new HashSet<int>(FieldSpan.Matches(base.Text).Cast<Match>().Select(KeyOf));
            foreach (var f in Fields.Where(x => !keys.Contains(x.Key)).ToList())
            {
                Fields.Remove(f);
                removed[f.Key] = f;
                TextFieldDeleted?.Invoke(this, new TextFieldEventArgs(f));
            }
            foreach (var k in keys)
                if (removed.TryGetValue(k, out var f))
                {
                    removed.Remove(k);
                    Fields.Add(f);
                    TextFieldCreated?.Invoke(this, new TextFieldEventArgs(f));
                }
        }

        /// <summary>The text with the field markers taken out.</summary>
        internal string PlainText => Plain(base.Text);
        static string Plain(string text) => Regex.Replace(FieldSpan.Replace(text, "$2"), "[\u2062-\u2064\u200B\u200C]", "");

        // ---- formatting ----

        /// <summary>Changes the font run by run, so mixed text keeps its other attributes.</summary>
        internal void Restyle(Func<Font, Font> change)
        {
            int s = SelectionStart, l = SelectionLength;
            bool quiet = Quiet;
            Quiet = true;
            if (l == 0) SelectionFont = change(SelectionFont ?? Font);
            for (int i = s; i < s + l;)
            {
                Select(i, 1);
                var f = SelectionFont ?? Font;
                int j = i + 1;
                for (; j < s + l; j++)
                {
                    Select(j, 1);
                    if (!f.Equals(SelectionFont)) break;
                }
                Select(i, j - i);
                SelectionFont = change(f);
                i = j;
            }
            Select(s, l);
            Quiet = quiet;
            Track();
        }

        /// <summary>Alignment of the selected paragraphs, taken from the paragraph start (Mono's RichTextBox fails inside
        /// wrapped lines of the first paragraph).</summary>
        internal System.Windows.Forms.HorizontalAlignment Alignment
        {
            get => AtParagraph(() => SelectionAlignment);
            set { AtParagraph(() => SelectionAlignment = value); Track(); }
        }
        T AtParagraph<T>(Func<T> f)
        {
            int s = SelectionStart, l = SelectionLength, p = s == 0 ? 0 : base.Text.LastIndexOf('\n', s - 1) + 1;
            bool quiet = Quiet;
            Quiet = true;
            Select(p, s + l - p);
            var r = f();
            Select(s, l);
            Quiet = quiet;
            return r;
        }

        // ---- find, print ----

        /// <summary>The find dialog: searches forward from the selection.</summary>
        public void Find()
        {
            var f = new Form
            {
                Text = "查找", ClientSize = new Size(350, 45), FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false,
                MinimizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent
            };
            var box = new TextBox { Left = 10, Top = 12, Width = 220, Text = SelectedText };
            var next = new Button { Text = "查找下一个", Left = 240, Top = 10, Width = 100 };
            next.Click += (s, e) =>
            {
                int at = box.Text == "" ? -1 : Find(box.Text, Math.Min(TextLength, SelectionStart + SelectionLength), RichTextBoxFinds.None);
                if (at < 0) MessageBox.Show("找不到“" + box.Text + "”", "查找");
                else ScrollToCaret();
            };
            f.AcceptButton = next;
            f.Controls.Add(box);
            f.Controls.Add(next);
            f.Show(FindForm());
        }

        public void Print(string docName)
        {
            EditHeaderFooter(null);
            new TXPages(this, docName).Print();
        }

        public void PrintPreview(string docName)
        {
            EditHeaderFooter(null);
            new TXPages(this, docName).Preview();
        }

        // ---- headers and footers ----

        /// <summary>Shows a header or footer in the control for editing; null brings the main text back.</summary>
        internal void EditHeaderFooter(HeaderFooter hf)
        {
            if (editing == hf) return;
            Quiet = true;
            if (editing != null)
            {
                editing.Content = base.Text;
                editing = null;
                base.Rtf = mainRtf;
            }
            if (hf != null)
            {
                mainRtf = RtfBody();
                editing = hf;
                base.Text = hf.Content;
            }
            Quiet = false;
            ClearUndo();
        }

        // ---- load and save ----

        public void ResetContents() => SetDocument("", false);

        public void Load(StreamType streamType) => Load(streamType, new LoadSettings());
        public void Load(StreamType streamType, LoadSettings settings)
        {
            using (var d = new OpenFileDialog { Filter = Filter(streamType) })
            {
                if (d.ShowDialog() != DialogResult.OK) return;
                var t = Pick(streamType, d.FilterIndex);
                Load(d.FileName, t);
                settings.LoadedFile = d.FileName;
                settings.LoadedStreamType = t;
            }
        }
        public void Load(string fileName, StreamType streamType) => SetDocument(ReadText(fileName), (streamType & (StreamType.HTMLFormat | StreamType.XMLFormat)) != 0);
        public void Load(string text, StringStreamType streamType) => SetDocument(text ?? "", streamType == StringStreamType.HTMLFormat || streamType == StringStreamType.XMLFormat);

        public void Save(StreamType streamType) => Save(streamType, new SaveSettings());
        public void Save(StreamType streamType, SaveSettings settings)
        {
            using (var d = new SaveFileDialog { Filter = Filter(streamType) })
            {
                if (d.ShowDialog() != DialogResult.OK) return;
                Save(d.FileName, Pick(streamType, d.FilterIndex), settings);
            }
        }
        public void Save(string fileName, StreamType streamType) => Save(fileName, streamType, new SaveSettings());
        public void Save(string fileName, StreamType streamType, SaveSettings settings)
        {
            EditHeaderFooter(null);
            if (streamType == StreamType.AdobePDF) new TXPages(this, Path.GetFileNameWithoutExtension(fileName)).WritePdf(fileName);
            else File.WriteAllText(fileName, Document(streamType), new UTF8Encoding(false));
            settings.SavedFile = fileName;
            settings.SavedStreamType = streamType;
        }
        public void Save(out string text, StringStreamType streamType)
        {
            EditHeaderFooter(null);
            text = Document((StreamType)streamType);
        }

        static string Filter(StreamType types) =>
            string.Join("|", Formats.Where(f => (types & f.Type) != 0).Select(f => f.Name + " (*." + f.Ext + ")|*." + f.Ext));
        static StreamType Pick(StreamType types, int filterIndex) =>
            Formats.Where(f => (types & f.Type) != 0).Select(f => f.Type).ElementAtOrDefault(filterIndex - 1);

        string Document(StreamType t)
        {
            var paras = PlainText.Split('\n').Select(p => "<p>" + WebUtility.HtmlEncode(p) + "</p>\r\n");
            switch (t)
            {
                case StreamType.PlainText: return PlainText;
                case StreamType.HTMLFormat:
                case StreamType.CSSFormat: return "<html><head><meta charset=\"utf-8\"></head><body>\r\n" + string.Concat(paras) + "</body></html>";
                case StreamType.XMLFormat: return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<document>\r\n" + string.Concat(paras) + "</document>";
                default: return RtfDocument();
            }
        }

        /// <summary>RTF with the fields, header and footer kept in destinations other readers skip.</summary>
        string RtfDocument()
        {
            var rtf = RtfBody();
            var meta = new StringBuilder();
            foreach (var f in Fields)
            {
                var af = f as ApplicationField;
                var parts = new[] { f.Key.ToString(), af != null ? "A" : f is HypertextLink ? "H" : "T", f.Name, f.ID.ToString(), af?.TypeName,
                    af == null ? "" : string.Join(",", af.Parameters.Select(Uri.EscapeDataString)), (f as HypertextLink)?.Target };
                meta.Append(@"{\*\txfield " + string.Join("|", parts.Select(p => Uri.EscapeDataString(p ?? ""))) + "}");
            }
            foreach (var h in HeadersAndFooters.List) meta.Append(@"{\*\tx" + (h.Type == HeaderFooterType.Header ? "header " : "footer ") + Uri.EscapeDataString(h.Content) + "}");
            int end = rtf.LastIndexOf('}');
            return rtf.Substring(0, end) + meta + rtf.Substring(end);
        }

        string RtfBody()
        {
            string rtf = base.Rtf;
            int gen = rtf.IndexOf(@"{\*\generator Mono RichTextBox;}");
            return gen < 0 ? rtf : FixMonoRtf(rtf, base.Text, gen);
        }

        /// <summary>Mono's RichTextBox writes characters above 127 as \' with a varying number of hex digits and leaves out
        /// paragraph alignment. Its body is written again here from the text: characters as \uN?, each paragraph aligned.</summary>
        string FixMonoRtf(string rtf, string text, int gen)
        {
            int body = rtf.IndexOf('}', gen) + 1;
            var sb = new StringBuilder(Regex.Replace(rtf.Substring(0, body), @"\\'([0-9A-F]{3,4})", m => @"\u" + (short)Convert.ToInt32(m.Groups[1].Value, 16) + "?"));
            var align = new List<System.Windows.Forms.HorizontalAlignment>();
            int s = SelectionStart, l = SelectionLength;
            bool quiet = Quiet;
            Quiet = true;
            for (int p = 0; p >= 0; p = text.IndexOf('\n', p) < 0 ? -1 : text.IndexOf('\n', p) + 1)
            {
                Select(p, 0);
                align.Add(SelectionAlignment);
            }
            Select(s, l);
            Quiet = quiet;
            Func<int, string> para = n => @"\pard" + (n >= align.Count ? "" : align[n] == System.Windows.Forms.HorizontalAlignment.Center ? @"\qc" : align[n] == System.Windows.Forms.HorizontalAlignment.Right ? @"\qr" : "") + " ";
            int ti = 0, pn = 0;
            sb.Append(para(0));
            for (int i = body; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '\r' || c == '\n') continue;
                if (c == '{' || c == '}') { sb.Append(c); continue; }
                if (c != '\\' || i + 1 >= rtf.Length) { sb.Append(RtfChar(ti < text.Length ? text[ti] : c)); ti++; continue; }
                char n = rtf[i + 1];
                if (n == '\'')
                {
                    char ch = ti < text.Length ? text[ti] : '?';
                    ti++;
                    sb.Append(RtfChar(ch));
                    i += 1 + ((int)ch).ToString("X2").Length;
                    continue;
                }
                if (!char.IsLetter(n)) { sb.Append(c).Append(n); ti++; i++; continue; }
                int j = i + 1;
                while (j < rtf.Length && char.IsLetter(rtf[j])) j++;
                while (j < rtf.Length && (char.IsDigit(rtf[j]) || rtf[j] == '-')) j++;
                string word = rtf.Substring(i, j - i);
                i = j < rtf.Length && rtf[j] == ' ' ? j : j - 1;
                if (word == @"\pard") continue;
                if (word == @"\par" && ti >= text.Length) continue;
                if (word == @"\par") { ti++; sb.Append(@"\par").Append(para(++pn)); continue; }
                if (word == @"\tab" || word == @"\line" || word == @"\page") ti++;
                sb.Append(word).Append(' ');
            }
            return sb.ToString();
        }

        static string RtfChar(char c) =>
            c == '\\' || c == '{' || c == '}' ? "\\" + c : c == '\t' ? @"\tab " : c > 127 || c == '\f' ? @"\u" + (short)c + "?" : c.ToString();

        void SetDocument(string data, bool markup)
        {
            EditHeaderFooter(null);
            foreach (var f in Fields) f.Owner = null;
            Fields.Clear();
            removed.Clear();
            HeadersAndFooters.List.Clear();
            var meta = new List<string[]>();
            Quiet = true;
            if (data.StartsWith(@"{\rtf"))
            {
                foreach (Match m in Meta.Matches(data))
                    if (m.Groups[1].Value == "field") meta.Add(m.Groups[2].Value.Split('|').Select(Uri.UnescapeDataString).ToArray());
                    else
                    {
                        var type = m.Groups[1].Value == "header" ? HeaderFooterType.Header : HeaderFooterType.Footer;
                        HeadersAndFooters.Add(type);
                        HeadersAndFooters.GetItem(type).Content = Uri.UnescapeDataString(m.Groups[2].Value);
                    }
                base.Rtf = Meta.Replace(data, "");
            }
            else base.Text = markup ? StripTags(data) : data;
            Quiet = false;
            var keys = new HashSet<int>(FieldSpan.Matches(base.Text).Cast<Match>().Select(KeyOf));
            foreach (var p in meta.Where(p => p.Length >= 7 && keys.Contains(int.Parse(p[0]))))
            {
                TextField f = p[1] == "A" ? new ApplicationField(ApplicationFieldFormat.MSWord, p[4], "", p[5] == "" ? new string[0] : p[5].Split(',').Select(Uri.UnescapeDataString).ToArray())
                    : p[1] == "H" ? new HypertextLink("", p[6]) : new TextField();
                f.Key = int.Parse(p[0]);
                f.Name = p[2];
                f.ID = int.Parse(p[3]);
                f.Owner = this;
                Fields.Add(f);
            }
            nextKey = keys.Count == 0 ? 1 : keys.Max() + 1;
            ClearUndo();
        }

        static string StripTags(string html)
        {
            html = Regex.Replace(html, @"(?is)<(head|script|style)\b.*?</\1>|\r|\n", "");
            html = Regex.Replace(html, @"(?i)<br\s*/?>|</(p|div|h\d|tr|li)>", "\n");
            return WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Trim('\n');
        }

        /// <summary>UTF-8 when the bytes are UTF-8, otherwise the Chinese ANSI code page.</summary>
        static string ReadText(string path)
        {
            var b = File.ReadAllBytes(path);
            try { return new UTF8Encoding(false, true).GetString(b).TrimStart('\uFEFF'); }
            catch (ArgumentException) { }
            try { return Encoding.GetEncoding(936).GetString(b); } catch (Exception) { return Encoding.Default.GetString(b); }
        }
    }

    /// <summary>A range of the text: the control's live selection, or a range made by the caller to assign to it.</summary>
    public class Selection
    {
        readonly TextControl tx;
        int start, length;
        internal string PendingText;
        public Selection(int start, int length) { this.start = start; this.length = length; }
        internal Selection(TextControl tx) { this.tx = tx; }

        public int Start { get => tx?.SelectionStart ?? start; set { if (tx == null) start = value; else tx.SelectionStart = value; } }
        public int Length { get => tx?.SelectionLength ?? length; set { if (tx == null) length = value; else tx.SelectionLength = value; } }
        public string Text { get => tx != null ? tx.SelectedText : PendingText ?? ""; set { if (tx == null) PendingText = value; else tx.SelectedText = value; } }

        Font Font => tx.SelectionFont ?? tx.Font;
        public string FontName { get => Font.Name; set => tx.Restyle(f => new Font(value, f.Size, f.Style, f.Unit)); }
        /// <summary>In points.</summary>
        public int FontSize { get => (int)Math.Round(Font.SizeInPoints); set => tx.Restyle(f => new Font(f.FontFamily, value, f.Style, GraphicsUnit.Point)); }
        public bool Bold { get => Font.Bold; set => Style(FontStyle.Bold, value); }
        public bool Italic { get => Font.Italic; set => Style(FontStyle.Italic, value); }
        public FontUnderlineStyle Underline { get => Font.Underline ? FontUnderlineStyle.Single : FontUnderlineStyle.None; set => Style(FontStyle.Underline, value != FontUnderlineStyle.None); }
        public Color ForeColor { get => tx.SelectionColor; set { tx.SelectionColor = value; tx.Track(); } }
        public ParagraphFormat ParagraphFormat => new ParagraphFormat(tx);
        void Style(FontStyle s, bool on) => tx.Restyle(f => new Font(f, on ? f.Style | s : f.Style & ~s));
    }

    public class ParagraphFormat
    {
        readonly TextControl tx;
        internal ParagraphFormat(TextControl tx) { this.tx = tx; }
        /// <summary>Justify is shown as left alignment.</summary>
        public HorizontalAlignment Alignment
        {
            get => tx.Alignment == System.Windows.Forms.HorizontalAlignment.Center ? HorizontalAlignment.Center
                 : tx.Alignment == System.Windows.Forms.HorizontalAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            set => tx.Alignment = value == HorizontalAlignment.Center ? System.Windows.Forms.HorizontalAlignment.Center
                 : value == HorizontalAlignment.Right ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
        }
    }
}
