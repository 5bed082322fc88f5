using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace QuaraVio.NewNhClass
{
    /// <summary>Requests and replies of the new 农合 API: root/head (transaction code and the configured credentials)
    /// and root/body (fields, items/item rows, the fee details); replies are read the same way.</summary>
    public static class MyXmlClass
    {
        public static XmlElement AddXmlElement(XmlDocument doc, string name) => doc.CreateElement(name);

        /// <summary>An element holding one item a dictionary, each key a child.</summary>
        public static XmlElement AddXmlElement(XmlDocument doc, string name, List<Dictionary<string, string>> list)
        {
            XmlElement e = doc.CreateElement(name);
            foreach (var d in list) e.AppendChild(Fields(doc, "item", d));
            return e;
        }

        private static XmlElement Fields(XmlDocument doc, string name, Dictionary<string, string> d)
        {
            XmlElement e = doc.CreateElement(name);
            foreach (var kv in d) e.AppendChild(doc.CreateElement(kv.Key)).InnerText = kv.Value ?? "";
            return e;
        }

        public static XmlDocument GetRunXml_body(string strCode, Dictionary<string, string> dictBody) => GetRunXml(strCode, dictBody, null, null);

        public static XmlDocument GetRunXml_item(string strCode, List<Dictionary<string, string>> listItem) => GetRunXml(strCode, null, listItem, null);

        public static XmlDocument GetRunXml(string strCode, Dictionary<string, string> dictBody, List<Dictionary<string, string>> listItem, string strDetails)
        {
            var doc = new XmlDocument();
            XmlNode root = doc.AppendChild(doc.CreateElement("root"));
            root.AppendChild(Fields(doc, "head", new Dictionary<string, string> { { "transactionCode", strCode }, { "version", NewInterfacNh._version },
                { "targetOrg", NewInterfacNh._targetOrg }, { "identity", NewInterfacNh._identity }, { "password", NewInterfacNh._password }, { "organization", NewInterfacNh._jzjgdm } }));
            XmlElement body = Fields(doc, "body", dictBody ?? new Dictionary<string, string>());
            if (listItem != null) body.AppendChild(AddXmlElement(doc, "items", listItem));
            if (!string.IsNullOrEmpty(strDetails))
            {
                XmlDocumentFragment f = doc.CreateDocumentFragment();
                f.InnerXml = strDetails;
                body.AppendChild(f);
            }
            root.AppendChild(body);
            return doc;
        }

        /// <summary>The children of the reply's first element of that name (none when it has none).</summary>
        public static XmlNodeList GetXmlNode(string strXml, string name)
        {
            var doc = new XmlDocument();
            doc.LoadXml(strXml);
            return (doc.GetElementsByTagName(name)[0] ?? doc.CreateElement(name)).ChildNodes;
        }

        /// <summary>The reply's item rows into the table (its columns by name); bSave also stores each row.</summary>
        public static void GetXmlItem(string strXml, ref DataTable dt, bool bSave)
        {
            var doc = new XmlDocument();
            doc.LoadXml(strXml);
            foreach (XmlNode item in doc.GetElementsByTagName("item"))
            {
                DataRow dr = dt.NewRow();
                foreach (XmlNode c in item.ChildNodes)
                    if (dt.Columns.Contains(c.Name)) dr[c.Name] = c.InnerText;
                dt.Rows.Add(dr);
                if (bSave) TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr);
            }
        }

        /// <summary>The reply's body fields into dictRtn and the row's columns of the same name; bSave also stores the row.</summary>
        public static void GetXmlBody(string strXml, ref DataRow dr, bool bSave, ref Dictionary<string, string> dictRtn)
        {
            foreach (XmlNode c in GetXmlNode(strXml, "body"))
            {
                if (c.NodeType != XmlNodeType.Element) continue;
                dictRtn[c.Name] = c.InnerText;
                if (dr != null && dr.Table.Columns.Contains(c.Name)) dr[c.Name] = c.InnerText;
            }
            if (!bSave || dr == null) return;
            if (dr.RowState == DataRowState.Detached) dr.Table.Rows.Add(dr);
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr);
        }
    }
}
