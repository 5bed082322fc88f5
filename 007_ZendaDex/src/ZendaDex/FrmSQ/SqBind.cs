using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    /// <summary>
    /// Edit screens: a control whose Tag names a column shows that column of the row and is written to the model property of
    /// the same name on save.
    /// </summary>
    public static class SqBind
    {
        public static void Show(Control parent, DataRow dr)
        {
            foreach (Control c in parent.Controls)
            {
                if (dr != null && c.Tag is string col && dr.Table.Columns.Contains(col) && dr[col] != DBNull.Value)
                {
                    if (c is DateTimePicker d) { if (DateTime.TryParse(dr[col].ToString(), out DateTime t)) d.Value = t; }
                    else if (c is NumericUpDown n) { if (decimal.TryParse(dr[col].ToString(), out decimal x)) n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, x)); }
                    else if (c is CheckBox k) k.Checked = dr[col].ToString() == "1" || dr[col] is bool b && b;
                    else if (c is Panel g) foreach (Control r in g.Controls) { if (r is RadioButton b) b.Checked = b.Text == dr[col].ToString(); }
                    else c.Text = dr[col].ToString();
                }
                Show(c, dr);
            }
        }

        /// <summary>The row's columns (id too) and then the bound controls into the model.</summary>
        public static void Fill(Control parent, object model, DataRow dr)
        {
            foreach (DataColumn dc in dr == null ? new DataColumn[0] : (System.Collections.IEnumerable)dr.Table.Columns)
            {
                PropertyInfo p = model.GetType().GetProperty(dc.ColumnName);
                if (p != null && dr[dc] != DBNull.Value) p.SetValue(model, Convert.ChangeType(dr[dc], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
            }
            Fill(parent, model);
        }

        public static void Fill(Control parent, object model)
        {
            foreach (Control c in parent.Controls)
            {
                PropertyInfo p = c.Tag is string col ? model.GetType().GetProperty(col) : null;
                if (p != null)
                {
                    string s = c is DateTimePicker d ? d.Value.ToString("yyyy-MM-dd") : c is CheckBox k ? (k.Checked ? "1" : "0") : c is Panel g ? Checked(g) : c.Text.Trim();
                    Type u = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    decimal.TryParse(s, out decimal x);
                    p.SetValue(model, u == typeof(string) ? s : Convert.ChangeType(x, u), null);
                }
                Fill(c, model);
            }
        }

        /// <summary>Designer layout of an edit screen: each caption before its input, three to a row, the input bound by Tag to
        /// its column. Only these inputs are placed, so every value typed on the screen is stored.</summary>
        public static void Place(Control panel, Label[] labels, Control[] inputs, string[] captions, string[] columns)
        {
            for (int i = 0; i < inputs.Length; i++)
            {
                labels[i].Text = captions[i]; labels[i].AutoSize = true; labels[i].Location = new System.Drawing.Point(10 + i % 3 * 290, 14 + i / 3 * 32);
                inputs[i].Tag = columns[i]; inputs[i].Location = new System.Drawing.Point(115 + i % 3 * 290, 10 + i / 3 * 32); inputs[i].Width = 170;
                panel.Controls.Add(labels[i]); panel.Controls.Add(inputs[i]);
            }
        }

        /// <summary>What a detail dialog holds as one text: each filled input as "caption:value" (its Tag is the caption; a
        /// ticked box, and a date whose box is ticked, by its caption), joined by "；".</summary>
        public static string Describe(Control parent)
        {
            System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>();
            foreach (Control c in parent.Controls)
            {
                string s = !(c.Tag is string t) ? Describe(c) : c is CheckBox k ? (k.Checked ? t : "") : c is DateTimePicker d ? (d.Checked ? t + ":" + d.Value.ToString("yyyy-MM-dd") : "")
                    : c is NumericUpDown n ? (n.Value != 0 ? t + ":" + n.Value : "") : c.Text.Trim() != "" ? t + ":" + c.Text.Trim() : "";
                if (s != "") l.Add(s);
            }
            if (parent.Tag is string rest) l.Add(rest);
            return string.Join("；", l.ToArray());
        }

        /// <summary>A detail dialog starts from the text Describe made of it (the stored 既往史, 家族史 or 生活方式): each part
        /// goes back into the input of its caption. Parts that no input takes are kept in the parent's Tag, and Describe
        /// hands them back, so 确定 on an untouched dialog keeps the text.</summary>
        public static void Read(Control parent, string text)
        {
            System.Collections.Generic.List<string> rest = new System.Collections.Generic.List<string>();
            foreach (string part in (text ?? "").Split(new[] { "；" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = part.IndexOf(':');
                string t = i < 0 ? part : part.Substring(0, i), v = i < 0 ? "" : part.Substring(i + 1);
                Control c = Input(parent, t);
                if (c is CheckBox k && i < 0) k.Checked = true;
                else if (c is DateTimePicker d && DateTime.TryParse(v, out DateTime x)) { d.Checked = true; d.Value = x; }
                else if (c is NumericUpDown n && decimal.TryParse(v, out decimal m)) n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, m));
                else if (c != null && i >= 0 && !(c is CheckBox || c is DateTimePicker || c is NumericUpDown)) c.Text = v;
                else rest.Add(part);
            }
            parent.Tag = rest.Count > 0 ? string.Join("；", rest.ToArray()) : null;
        }

        private static Control Input(Control parent, string caption)
        {
            foreach (Control c in parent.Controls)
            {
                Control f = c.Tag is string t ? (t == caption ? c : null) : Input(c, caption);
                if (f != null) return f;
            }
            return null;
        }

        /// <summary>A panel of choices stores the caption of its checked radio button.</summary>
        private static string Checked(Panel g)
        {
            foreach (Control r in g.Controls) if (r is RadioButton b && b.Checked) return b.Text;
            return "";
        }

        /// <summary>The where text of the rows whose column holds the value (quotes doubled).</summary>
        public static string Where(string col, object v)
        {
            return col + "='" + Convert.ToString(v).Replace("'", "''") + "'";
        }
    }
}

namespace ZendaDex.FrmSQ
{
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using grproLib;

    /// <summary>
    /// Reports of the 007 screens: rows printed through their report template prt_use\&lt;name&gt;.grf (PrintClass.PrtRun).
    /// Mode 0 打印预览, 1 打印, 2 导出Excel, 3 导出文本.
    /// </summary>
    public static class SqPrint
    {
        public static void Run(string name, DataTable dt, Hashtable hs, int mode)
        {
            if (dt == null) return;
            GridppReport report = new GridppReport();
            if (mode < 3) { new TorbeTro.NorbeNor.PrtClass.PrintClass().PrtRun(report, name, hs, dt, mode); return; }
            if (!report.LoadFromFile(Path.Combine(TorbeTro.SelteVia.ZnGeneral.IniPath("prt_use"), name + ".grf"))) { TorbeTro.SelteVia.ZnGeneral.JbMess("报表不存在,请单击“报表还原”！"); return; }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            report.PrepareRecordset();
            report.LoadDataFromXML(ds.GetXml());
            report.ExportDirect(GRExportType.gretTXT, name + ".txt", true, false);
        }

        /// <summary>A list's 打印预览 / 打印 / 导出Excel / 导出文本 items print the rows its grid shows.</summary>
        public static void Wire(DataGridView grid, string name, params ToolStripItem[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                int mode = i;
                items[i].Click += (s, e) => Run(name, (grid.DataSource is BindingSource b ? b.DataSource : grid.DataSource) as DataTable, null, mode);
            }
        }
    }
}
