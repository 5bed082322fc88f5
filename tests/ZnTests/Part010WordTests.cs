using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TXTextControl;
using valvalio.MyWords;
using Xunit;

namespace ZnTests
{
    /// <summary>010 word processor: the MyWord control loads, edits (text, merge field) and saves a document.</summary>
    public class Part010WordTests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        private static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, F).Invoke(o, args);

        /// <summary>Answers the dialog the control opens: picks the first entry and presses OK.</summary>
        private static void PickFirst<T>() where T : Form
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (o is T d && d.Visible)
                    {
                        t.Stop();
                        Get<ListBox>(d, "listBox1").SelectedIndex = 0;
                        Call(d, "buttonOk_Click", null, EventArgs.Empty);
                        return;
                    }
            };
            t.Start();
        }

        [Fact]
        public void WordControlLoadsEditsAndSavesWithMergeField()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p010w-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            string src = Path.Combine(dir, "mb.txt"), dst = Path.Combine(dir, "bl.rtf");
            File.WriteAllText(src, "入院记录\n姓名：");
            var dt = new DataTable();
            dt.Columns.Add("xm");
            dt.Rows.Add("张三");
            using (var f = new Form { Text = "MyWord", Size = new System.Drawing.Size(900, 600) })
            {
                var w = new MyWord { Dock = DockStyle.Fill, HsFiels = new Hashtable { { "姓名", "xm" } }, DrTable = dt.Rows[0] };
                f.Controls.Add(w);
                f.Show();
                Application.DoEvents();
                TextControl tx = w.textControl1;
                tx.Load(src, StreamType.PlainText);
                tx.Select(tx.TextLength, 0);
                PickFirst<InputFiel>();
                Call(w, "InsertMergeField_Click", null, EventArgs.Empty);
                tx.Selection.Text = "\n主诉：头痛三天";
                var merges = new MergeFieldCollection();
                new CollectionSync(tx, merges);
                Assert.Single(merges);
                Assert.Equal("xm", merges[0].Name);
                Assert.Equal("张三", merges[0].Text);
                Application.DoEvents();
                System.Threading.Thread.Sleep(300);
                Application.DoEvents();
                Desktop.Run("import", "-window root /tmp/p010-myword.png");
                tx.Save(dst, StreamType.RichTextFormat);
            }
            using (var w = new MyWord())
            {
                TextControl tx = w.textControl1;
                tx.Load(dst, StreamType.RichTextFormat);
                tx.Save(out string text, StringStreamType.PlainText);
                Assert.Equal("入院记录\n姓名：张三\n主诉：头痛三天", text);
                var merges = new MergeFieldCollection();
                new CollectionSync(tx, merges);
                Assert.Equal("xm", merges[0].Name);
            }
        }

        /// <summary>Undo takes back the last step (a paste), not the text typed before it.</summary>
        [Fact]
        public void UndoTakesBackThePasteOnly()
        {
            using (var f = new Form())
            {
                var w = new MyWord { Dock = DockStyle.Fill };
                f.Controls.Add(w);
                f.Show();
                TextControl tx = w.textControl1;
                tx.Selection.Text = "入院记录 主诉：";
                tx.Select(0, 4);
                Call(w, "CopyButton_Click", null, EventArgs.Empty);
                tx.Select(tx.TextLength, 0);
                Call(w, "PasteButton_Click", null, EventArgs.Empty);
                Assert.Equal("入院记录 主诉：入院记录", tx.Text);
                Call(w, "UndoButton_Click", null, EventArgs.Empty);
                Assert.Equal("入院记录 主诉：", tx.Text);
            }
        }

        /// <summary>The header/footer command edits the header, then the footer, then the text again; the table dialog inserts a grid.</summary>
        [Fact]
        public void HeaderFooterSwitchAndTableDialog()
        {
            using (var w = new MyWord())
            {
                TextControl tx = w.textControl1;
                tx.Selection.Text = "正文";
                Call(w, "SwitchBetweenHeaderAndFooter");
                tx.Selection.Text = "页眉";
                Call(w, "SwitchBetweenHeaderAndFooter");
                Call(w, "SwitchBetweenHeaderAndFooter");
                Assert.Equal("正文", tx.Text);
                Assert.NotNull(tx.HeadersAndFooters.GetItem(HeaderFooterType.Footer));
                Call(w, "RemoveHeaderFooter");
                Assert.Null(tx.HeadersAndFooters.GetItem(HeaderFooterType.Header));
                using (var d = new FrmInsertTable { tx = tx })
                {
                    Call(d, "myButtonPelmenia1_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, d.DialogResult);
                }
                Assert.Contains("+----------+----------+", tx.Text);
            }
        }
    }
}
