// Stand-in for TX Text Control (TXTextControl): fields, headers and footers, tables, sections, the ruler and status
// bars, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TXTextControl
{
    public delegate void TextFieldEventHandler(object sender, TextFieldEventArgs e);

    public class TextFieldEventArgs : EventArgs
    {
        public TextFieldEventArgs(TextField textField) { TextField = textField; }
        public TextField TextField { get; }
    }

    /// <summary>A marked piece of the document text with a name and an id.</summary>
    public class TextField
    {
        internal TextControl Owner;
        internal int Key;
        string pending;
        public TextField() : this("") { }
        public TextField(string text) { pending = text ?? ""; }
        public string Name { get; set; } = "";
        public int ID { get; set; }

        public string Text
        {
            get => Owner?.Span(Key)?.Groups[2].Value ?? pending;
            set
            {
                var m = Owner?.Span(Key);
                if (m == null) { pending = value ?? ""; return; }
                Owner.Replace(m.Groups[2].Index, m.Groups[2].Length, value ?? "");
            }
        }
    }

    public enum ApplicationFieldFormat { MSWord }

    /// <summary>A field of a word-processing type (MERGEFIELD ...) with its parameters.</summary>
    public class ApplicationField : TextField
    {
        public ApplicationField(ApplicationFieldFormat format, string typeName, string text, string[] parameters) : base(text)
        {
            TypeName = typeName ?? "";
            Parameters = parameters ?? new string[0];
        }
        public string TypeName { get; }
        public string[] Parameters { get; set; }
    }

    public class HypertextLink : TextField
    {
        public HypertextLink(string text, string target) : base(text) { Target = target ?? ""; }
        public string Target { get; set; }
    }

    /// <summary>The control's fields of one kind, in document order of insertion.</summary>
    public class FieldCollection<T> : IEnumerable where T : TextField
    {
        readonly TextControl tx;
        internal FieldCollection(TextControl tx) { this.tx = tx; }
        IEnumerable<T> Items => tx.Fields.Where(f => f.GetType() == typeof(T)).Cast<T>();
        public int Count => Items.Count();
        /// <summary>Inserts the field at the caret.</summary>
        public bool Add(T field) => tx.AddField(field);
        public bool Remove(T field) => tx.RemoveField(field);
        public T GetItem(int id) => Items.FirstOrDefault(f => f.ID == id);
        /// <summary>The field at the caret, or null.</summary>
        public T GetItem() => Items.FirstOrDefault(f =>
        {
            var m = tx.Span(f.Key);
            return m != null && tx.SelectionStart >= m.Index && tx.SelectionStart <= m.Index + m.Length;
        });
        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }
    public class TextFieldCollection : FieldCollection<TextField> { internal TextFieldCollection(TextControl tx) : base(tx) { } }
    public class ApplicationFieldCollection : FieldCollection<ApplicationField> { internal ApplicationFieldCollection(TextControl tx) : base(tx) { } }
    public class HypertextLinkCollection : FieldCollection<HypertextLink> { internal HypertextLinkCollection(TextControl tx) : base(tx) { } }

    public enum HeaderFooterType { Header = 1, Footer = 2 }

    /// <summary>Header or footer text, printed on every page; Activate edits it in the control, Deactivate goes back.</summary>
    public class HeaderFooter
    {
        readonly TextControl tx;
        internal string Content = "";
        internal HeaderFooter(TextControl tx, HeaderFooterType type) { this.tx = tx; Type = type; }
        public HeaderFooterType Type { get; }
        public void Activate() => tx.EditHeaderFooter(this);
        public void Deactivate() => tx.EditHeaderFooter(null);
    }

    public class HeaderFooterCollection
    {
        readonly TextControl tx;
        internal readonly List<HeaderFooter> List = new List<HeaderFooter>();
        internal HeaderFooterCollection(TextControl tx) { this.tx = tx; }
        public bool Add(HeaderFooterType type)
        {
            if (GetItem(type) != null) return false;
            List.Add(new HeaderFooter(tx, type));
            return true;
        }
        public void Remove(HeaderFooterType type)
        {
            var h = GetItem(type);
            if (h == null) return;
            h.Deactivate();
            List.Remove(h);
        }
        public HeaderFooter GetItem(HeaderFooterType type) => List.Find(h => h.Type == type);
    }

    /// <summary>Tables go in as a plain text grid in a fixed-width font.</summary>
    public class TableCollection
    {
        readonly TextControl tx;
        internal TableCollection(TextControl tx) { this.tx = tx; }
        public bool Add(int rows, int columns)
        {
            if (rows < 1 || columns < 1) return false;
            string rule = "+" + string.Concat(Enumerable.Repeat("----------+", columns)) + "\n";
            string cells = "|" + string.Concat(Enumerable.Repeat("          |", columns)) + "\n";
            int at = tx.SelectionStart;
            string lead = at > 0 && tx.Text[at - 1] != '\n' ? "\n" : "";
            string grid = lead + rule + string.Concat(Enumerable.Repeat(cells + rule, rows));
            tx.SelectedText = grid;
            tx.Select(at, grid.Length);
            tx.SelectionFont = new Font(FontFamily.GenericMonospace, tx.Font.SizeInPoints);
            tx.Select(at + lead.Length + rule.Length + 1, 0);
            return true;
        }
    }

    /// <summary>A section break starting on a new page is a form feed (the printer starts a page there).</summary>
    public class SectionCollection
    {
        readonly TextControl tx;
        internal SectionCollection(TextControl tx) { this.tx = tx; }
        public bool Add(SectionBreakKind kind)
        {
            tx.SelectedText = kind == SectionBreakKind.BeginAtNewPage ? "\f" : "\n";
            return true;
        }
    }

    /// <summary>A ruler in centimetres along its longer side.</summary>
    public class RulerBar : Control
    {
        public RulerBar() { DoubleBuffered = true; }
        protected override void OnPaint(PaintEventArgs e)
        {
            bool across = Width >= Height;
            float quarter = e.Graphics.DpiX / 2.54f / 4, depth = across ? Height : Width;
            for (int i = 1; i * quarter < (across ? Width : Height); i++)
            {
                float p = i * quarter, t = i % 4 == 0 ? 8 : i % 2 == 0 ? 5 : 3;
                if (across) e.Graphics.DrawLine(Pens.Gray, p, depth - t, p, depth);
                else e.Graphics.DrawLine(Pens.Gray, depth - t, p, depth, p);
                if (i % 4 == 0) e.Graphics.DrawString((i / 4).ToString(), Font, Brushes.Black, across ? p + 1 : 1, across ? 1 : p + 1);
            }
        }
    }

    /// <summary>Shows line, column and character count of the control it is attached to.</summary>
    public class StatusBar : Label
    {
        public StatusBar() { AutoSize = false; TextAlign = ContentAlignment.MiddleLeft; }
    }
}

namespace TXTextControl.DocumentServer.Fields
{
    /// <summary>A MERGEFIELD application field seen by its name.</summary>
    public class MergeField
    {
        public MergeField() : this(new ApplicationField(ApplicationFieldFormat.MSWord, "MERGEFIELD", "", new[] { "" })) { }
        public MergeField(ApplicationField applicationField) { ApplicationField = applicationField; }
        public ApplicationField ApplicationField { get; }
        public string Name
        {
            get => ApplicationField.Parameters.FirstOrDefault() ?? "";
            set
            {
                var p = ApplicationField.Parameters.Length > 0 ? ApplicationField.Parameters : new string[1];
                p[0] = value;
                ApplicationField.Parameters = p;
                ApplicationField.Name = value;
            }
        }
        public string Text { get => ApplicationField.Text; set => ApplicationField.Text = value; }
    }
}

namespace TXTextControl.DocumentServer.Pdf
{
    [Flags]
    public enum DocumentAccessPermissions { AllowAll = 0xFFF }
}
