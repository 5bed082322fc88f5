// Stand-in for Grid++Report (grproLib): a plain report object written from the project's callers. It keeps the
// report text it loads, reads the fields, parameters and title from it, holds the records the code fills and
// prints, previews or exports them as one plain table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace grproLib
{
    public enum GRFieldType { grftString = 1, grftInteger, grftFloat, grftCurrency, grftBoolean, grftDateTime, grftBinary }
    public enum GRExportType { gretXLS = 1, gretTXT, gretHTM, gretRTF, gretPDF, gretCSV, gretIMG }

    public delegate void _IGridppReportEvents_InitializeEventHandler();
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();
    public delegate void _IGridppReportEvents_BeforePostRecordEventHandler();
    public delegate void _IGridppReportEvents_ProcessBeginEventHandler();
    public delegate void _IGridppReportEvents_ProcessRecordEventHandler();
    public delegate void _IGridppReportEvents_ProcessEndEventHandler();

    /// <summary>A named value: what a field and a parameter share.</summary>
    public abstract class GRValue
    {
        public string Name { get; set; } = "";
        public abstract object Value { get; set; }
        public bool IsNull => Value == null || Value is DBNull;
        public string AsString { get => GRText.Format(Value, GRFieldType.grftString); set => Value = value; }
        public double AsFloat { get => IsNull ? 0 : Convert.ToDouble(Value); set => Value = value; }
        public int AsInteger { get => IsNull ? 0 : Convert.ToInt32(Value); set => Value = value; }
        public bool AsBoolean { get => !IsNull && Convert.ToBoolean(Value); set => Value = value; }
        public DateTime AsDateTime { get => IsNull ? DateTime.MinValue : Convert.ToDateTime(Value); set => Value = value; }
    }

    public class IGRParameter : GRValue
    {
        object value;
        public override object Value { get => value; set => this.value = value; }
    }

    /// <summary>A recordset field; its value is the one of the record being edited or the current record.</summary>
    public class IGRField : GRValue
    {
        internal IGRRecordset Owner;
        internal int Index;
        public GRFieldType FieldType { get; set; } = GRFieldType.grftString;
        public string DBFieldName { get; set; } = "";
        public string RunningDBField => string.IsNullOrEmpty(DBFieldName) ? Name : DBFieldName;
        public override object Value { get => Owner.Get(Index); set => Owner.Set(Index, value); }
    }

    /// <summary>Named items, by 1-based index or by name (case-insensitive).</summary>
    public class GRItems<T> : IEnumerable where T : GRValue
    {
        internal readonly List<T> List = new List<T>();
        public int Count => List.Count;
        public T this[object index] => index is string s ? ByName(s) : List[Convert.ToInt32(index) - 1];
        internal T ByName(string name) => List.Find(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }
    public class IGRFields : GRItems<IGRField> { }
    public class IGRParameters : GRItems<IGRParameter> { }

    public class IGRDetailGrid
    {
        internal IGRDetailGrid(IGridppReport r) { Recordset = new IGRRecordset(r); }
        public IGRRecordset Recordset { get; }
    }

    public class IGRPrinter
    {
        public string PrinterName { get; set; } = "";
    }

    /// <summary>The detail records: Append or Edit, set field values, Post.</summary>
    public class IGRRecordset
    {
        readonly IGridppReport report;
        internal readonly List<object[]> Rows = new List<object[]>();
        object[] edit;
        int editPos = -1, pos = -1;
        internal IGRRecordset(IGridppReport r) { report = r; }
        public IGRFields Fields { get; } = new IGRFields();
        public int RecordCount => Rows.Count;

        public IGRField AddField(string name, GRFieldType type)
        {
            var f = new IGRField { Name = name, FieldType = type, Owner = this, Index = Fields.Count };
            Fields.List.Add(f);
            return f;
        }
        public void Append() { edit = new object[Fields.Count]; editPos = -1; }
        public void Edit()
        {
            if (pos < 0 || pos >= Rows.Count) return;
            edit = (object[])Rows[pos].Clone();
            editPos = pos;
        }
        public void Post()
        {
            if (edit == null) return;
            report.OnBeforePostRecord();
            if (editPos < 0) { Rows.Add(edit); pos = Rows.Count - 1; } else Rows[editPos] = edit;
            edit = null;
        }
        public void Cancel() { edit = null; }
        internal void Clear() { Rows.Clear(); edit = null; pos = -1; }
        internal void MoveTo(int i) { pos = i; }

        internal object Get(int i)
        {
            var r = edit ?? (pos >= 0 && pos < Rows.Count ? Rows[pos] : null);
            return r != null && i < r.Length ? r[i] : null;
        }
        internal void Set(int i, object v)
        {
            if (edit == null) { if (pos >= 0 && pos < Rows.Count) Edit(); else Append(); }
            if (i >= edit.Length) Array.Resize(ref edit, Fields.Count);
            edit[i] = v;
        }
        internal string Text(int row, int i) => i < Rows[row].Length ? GRText.Format(Rows[row][i], Fields.List[i].FieldType) : "";
    }

    /// <summary>The report object. GridppReport and GridppReportClass are the names the callers create it by.</summary>
    public class IGridppReport
    {
        string text = "";
        public IGridppReport() { DetailGrid = new IGRDetailGrid(this); }
        public string Title { get; set; } = "";
        public IGRDetailGrid DetailGrid { get; }
        public IGRParameters Parameters { get; } = new IGRParameters();
        public IGRPrinter Printer { get; } = new IGRPrinter();
        internal System.Drawing.Color Skin = System.Drawing.SystemColors.AppWorkspace;

        public event _IGridppReportEvents_InitializeEventHandler Initialize;
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        public event _IGridppReportEvents_BeforePostRecordEventHandler BeforePostRecord;
        public event _IGridppReportEvents_ProcessBeginEventHandler ProcessBegin;
        public event _IGridppReportEvents_ProcessRecordEventHandler ProcessRecord;
        public event _IGridppReportEvents_ProcessEndEventHandler ProcessEnd;
        internal void OnBeforePostRecord() => BeforePostRecord?.Invoke();

        public bool LoadFromFile(string fileName)
        {
            if (!File.Exists(fileName)) return false;
            LoadFromStr(ReadText(fileName));
            if (Title == "") Title = Path.GetFileNameWithoutExtension(fileName);
            return true;
        }

        /// <summary>Keeps the text and reads Title and the Field and Parameter items out of it.</summary>
        public bool LoadFromStr(string data)
        {
            text = data ?? "";
            Title = "";
            var rs = DetailGrid.Recordset;
            rs.Clear();
            rs.Fields.List.Clear();
            Parameters.List.Clear();
            var stack = new Stack<string>();
            var item = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var raw in text.Split('\n'))
            {
                string line = raw.Trim();
                if (line.StartsWith("Object ") || line.StartsWith("Items ")) stack.Push(line);
                else if (line == "Item") { stack.Push(line); item.Clear(); }
                else if (line == "End")
                {
                    if (stack.Count == 0) continue;
                    if (stack.Pop() == "Item" && stack.Count > 0 && item.TryGetValue("Name", out var name))
                    {
                        if (stack.Peek() == "Items Field")
                        {
                            item.TryGetValue("Type", out var t);
                            var f = rs.AddField(name, Enum.TryParse("grft" + t, out GRFieldType ft) ? ft : GRFieldType.grftString);
                            if (item.TryGetValue("DBFieldName", out var db)) f.DBFieldName = db;
                        }
                        else if (stack.Peek() == "Items Parameter")
                        {
                            var p = new IGRParameter { Name = name };
                            if (item.TryGetValue("Value", out var v)) p.Value = v;
                            Parameters.List.Add(p);
                        }
                    }
                }
                else
                {
                    int eq = line.IndexOf('=');
                    if (eq <= 0 || stack.Count == 0) continue;
                    string key = line.Substring(0, eq).Trim(), val = line.Substring(eq + 1).Trim();
                    if (val.Length > 1 && val[0] == '\'' && val[val.Length - 1] == '\'') val = val.Substring(1, val.Length - 2).Replace("''", "'");
                    if (stack.Peek() == "Item") item[key] = val;
                    else if (stack.Peek() == "Object Report" && key == "Title") Title = val;
                }
            }
            return true;
        }

        /// <summary>The kept text; a report made in code gets its fields and parameters written in the same form.</summary>
        public string SaveToStr()
        {
            if (text.Trim() != "") return text;
            var sb = new StringBuilder("Object Report\r\n\tTitle=" + Quote(Title) + "\r\n\tObject DetailGrid\r\n\t\tObject Recordset\r\n\t\t\tItems Field\r\n");
            foreach (IGRField f in DetailGrid.Recordset.Fields)
                sb.Append("\t\t\t\tItem\r\n\t\t\t\t\tName=" + Quote(f.Name) + "\r\n\t\t\t\t\tType=" + f.FieldType.ToString().Substring(4) +
                          (f.DBFieldName != "" ? "\r\n\t\t\t\t\tDBFieldName=" + Quote(f.DBFieldName) : "") + "\r\n\t\t\t\tEnd\r\n");
            sb.Append("\t\t\tEnd\r\n\t\tEnd\r\n\tEnd\r\n\tItems Parameter\r\n");
            foreach (IGRParameter p in Parameters) sb.Append("\t\tItem\r\n\t\t\tName=" + Quote(p.Name) + "\r\n\t\tEnd\r\n");
            return sb.Append("\tEnd\r\nEnd\r\n").ToString();
        }
        static string Quote(string s) => "'" + (s ?? "").Replace("'", "''") + "'";
        public void SaveToFile(string fileName) => File.WriteAllText(fileName, SaveToStr(), Encoding.UTF8);

        public IGRField FieldByName(string name) => DetailGrid.Recordset.Fields.ByName(name);
        public IGRParameter ParameterByName(string name) => Parameters.ByName(name);

        /// <summary>Empties the records so the code can fill them before a print run.</summary>
        public void PrepareRecordset() => DetailGrid.Recordset.Clear();

        /// <summary>Appends the rows of the first table of a DataSet XML text to the records, by field name.</summary>
        public bool LoadDataFromXML(string xml)
        {
            var ds = new DataSet();
            try { ds.ReadXml(new StringReader(xml)); } catch (Exception) { return false; }
            if (ds.Tables.Count == 0) return true;
            var dt = ds.Tables[0];
            var rs = DetailGrid.Recordset;
            if (rs.Fields.Count == 0) foreach (DataColumn c in dt.Columns) rs.AddField(c.ColumnName, GRFieldType.grftString);
            foreach (DataRow row in dt.Rows)
            {
                rs.Append();
                foreach (IGRField f in rs.Fields)
                    if (dt.Columns.Contains(f.RunningDBField)) f.Value = row[f.RunningDBField];
                rs.Post();
            }
            return true;
        }

        /// <summary>Colour of the preview and viewer background.</summary>
        public void SetSkin(int red, int green, int blue, int style) => Skin = System.Drawing.Color.FromArgb(red, green, blue);

        /// <summary>One run: Initialize, FetchRecord (when handled it refills the records), then the process events.</summary>
        internal GRLayout Generate()
        {
            var rs = DetailGrid.Recordset;
            Initialize?.Invoke();
            if (FetchRecord != null) { rs.Clear(); FetchRecord(); }
            ProcessBegin?.Invoke();
            for (int i = 0; i < rs.Rows.Count; i++) { rs.MoveTo(i); ProcessRecord?.Invoke(); }
            ProcessEnd?.Invoke();
            return new GRLayout(this);
        }

        public void PrintPreview(bool showModal)
        {
            var v = new AxgrproLib.AxGRPrintViewer { Report = this, Dock = DockStyle.Fill };
            var f = new Form { Text = Title, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen };
            f.Controls.Add(v);
            v.Start();
            if (showModal) f.ShowDialog(); else f.Show();
        }

        public void Print(bool showPrintDialog) => Generate().Print(Printer.PrinterName, showPrintDialog);

        public void ExportDirect(GRExportType exportType, string fileName, bool showOptionDlg, bool doneOpen)
        {
            if (showOptionDlg)
                using (var d = new SaveFileDialog { FileName = fileName })
                {
                    if (d.ShowDialog() != DialogResult.OK) return;
                    fileName = d.FileName;
                }
            Generate().Export(exportType, fileName);
            if (doneOpen)
                try { System.Diagnostics.Process.Start(fileName); } catch (Exception) { }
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

    public class GridppReport : IGridppReport { }
    public class GridppReportClass : GridppReport { }

    static class GRText
    {
        /// <summary>Dates without a time print as dates; float and currency fields with two decimals.</summary>
        internal static string Format(object v, GRFieldType t)
        {
            if (v == null || v is DBNull) return "";
            if (v is DateTime d) return d.ToString(d.TimeOfDay.Ticks == 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
            if ((t == GRFieldType.grftFloat || t == GRFieldType.grftCurrency) && double.TryParse(Convert.ToString(v), out var x))
                return x.ToString("0.00");
            return Convert.ToString(v);
        }
    }
}
