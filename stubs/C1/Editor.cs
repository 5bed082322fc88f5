// Stand-in for C1.Win.C1Editor: an XHTML document shown and edited as plain text (its body text in Design/Preview mode,
// the markup in Source mode) in a text box. Own code, written from the project's callers (015 FrmSysHelp).
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace C1.Win.C1Editor
{
    public enum EditorMode { Design, Source, Preview }

    public class C1Editor : UserControl
    {
        static readonly string[] blocks = { "p", "div", "br", "li", "tr", "h1", "h2", "h3", "h4", "h5", "h6", "title" };
        readonly TextBox box = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = true };
        XmlDocument doc = new XmlDocument();
        EditorMode mode;
        bool edited;

        public C1Editor()
        {
            Controls.Add(box);
            box.TextChanged += (s, e) => edited = true;
            Document = null;
        }

        /// <summary>The XHTML document; edits made in the control are written back into it when it is read.</summary>
        public XmlDocument Document
        {
            get { Sync(); return doc; }
            set
            {
                doc = value ?? new XmlDocument();
                if (doc.DocumentElement == null) doc.LoadXml("<html><head><title></title></head><body></body></html>");
                Show();
            }
        }

        public EditorMode Mode { get => mode; set { Sync(); mode = value; Show(); } }

        /// <summary>Loads an XHTML file; false when it cannot be read.</summary>
        public bool LoadXml(string fileName)
        {
            try { var d = new XmlDocument(); d.Load(fileName); Document = d; return true; }
            catch (Exception) { return false; }
        }

        public bool LoadXml(string xml, Uri baseUri)
        {
            try { var d = new XmlDocument(); d.LoadXml(xml); Document = d; return true; }
            catch (Exception) { return false; }
        }

        public void SaveXml(string fileName) => Document.Save(fileName);

        /// <summary>The body text, one line per paragraph; setting it replaces the body with plain paragraphs.</summary>
        public override string Text
        {
            get { Sync(); return PlainText(Body); }
            set { Sync(); SetBody(value); Show(); }
        }

        XmlNode Body => doc.GetElementsByTagName("body").Cast<XmlNode>().FirstOrDefault() ?? doc.DocumentElement;

        static string PlainText(XmlNode n)
        {
            var sb = new StringBuilder();
            void Walk(XmlNode x)
            {
                if (x is XmlText || x is XmlCDataSection) sb.Append(x.Value);
                foreach (XmlNode c in x.ChildNodes) Walk(c);
                if (blocks.Contains(x.LocalName.ToLowerInvariant()) && sb.Length > 0 && sb[sb.Length - 1] != '\n') sb.Append("\r\n");
            }
            if (n != null) Walk(n);
            return sb.ToString().TrimEnd();
        }

        void SetBody(string text)
        {
            var body = Body;
            body.RemoveAll();
            foreach (var line in (text ?? "").Replace("\r\n", "\n").Split('\n'))
                body.AppendChild(doc.CreateElement("p", body.NamespaceURI)).InnerText = line;
        }

        void Show()
        {
            box.ReadOnly = mode == EditorMode.Preview;
            box.Text = mode == EditorMode.Source ? doc.OuterXml : PlainText(Body);
            edited = false;
        }

        void Sync()
        {
            if (!edited) return;
            edited = false;
            if (mode == EditorMode.Source) { try { doc.LoadXml(box.Text); } catch (XmlException) { } }
            else if (mode == EditorMode.Design) SetBody(box.Text);
        }
    }
}
