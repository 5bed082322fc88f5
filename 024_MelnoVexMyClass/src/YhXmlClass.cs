/*
 * Builds request XML for the insurance interface and turns response XML into ADO.NET rows and
 * tables. Requests start from `XmlInput`, which creates a declaration and a root element named
 * "input", GBK by default. The `NewXmlNode` overloads, `SetXmlAppendChild`,
 * `SetXmlAppendChildDataRow` and `XmlAppendChildDt` then add fields and row sets. Responses go
 * through `GetXmlToDr` or `GetXmlToDt`. Both map each element's attributes to columns prefixed
 * with "@" and its child elements to columns of the same name, adding columns as names first
 * appear. `GetXmlToDataTable` reverses that mapping, and `FileToDatatable` loads tab-separated
 * text into an existing table.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using TorbeTro.SelteVia;

namespace MelnoVex.MyClass
{
    public class YhXmlClass
    {
        /// <summary>
        /// 创建输入xml
        /// </summary>
        /// <returns></returns>
        public XmlDocument XmlInput(string strBm, string strNode)
        {
            var xmlDoc = new XmlDocument();
            // The encoding only labels the declaration; the document is still held as a .NET
            // string. Standalone is set to "yes".
            XmlDeclaration Declarations = xmlDoc.CreateXmlDeclaration("1.0", strBm, "yes");
            xmlDoc.AppendChild(Declarations);
            XmlElement xmlRoot = xmlDoc.CreateElement(strNode);
            xmlDoc.AppendChild(xmlRoot);
            return xmlDoc;
        }

        /// <summary>
        /// 创建输入xml
        /// </summary>
        /// <returns></returns>
        public XmlDocument XmlInput()
        {
            return XmlInput("GBK", "input");
        }

        /// <summary>
        /// 取xml到datarow
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        public DataRow GetXmlToDr(string xmlStr)
        {
            var xmlDoc = new XmlDocument();
            // With no resolver, `LoadXml` does not fetch external DTDs or entities referenced by
            // the response.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xmlStr);
            // "//output" matches output elements at any depth, not only the root.
            XmlNodeList xmlNodeList = xmlDoc.SelectNodes("//output");
            var dt = new DataTable();
            DataRow dr = null;
            if (xmlNodeList != null)
                for (int i = 0; i < xmlNodeList.Count; i++)
                {
                    // Each output node gets its own row; columns added for later nodes leave
                    // earlier rows with `DBNull` in them.
                    dr = dt.NewRow();
                    var oneNode = (XmlElement) xmlNodeList.Item(i);
                    if (oneNode != null)
                    {
                        for (int j = 0; j < oneNode.Attributes.Count; j++)
                        {
                            // The "@" prefix keeps attributes apart from child elements of the
                            // same name. For example, `<output code="0"><msg>ok</msg></output>`
                            // gives `@code`="0" and `msg`="ok".
                            if (!dt.Columns.Contains("@" + oneNode.Attributes[j].Name)) dt.Columns.Add("@" + oneNode.Attributes[j].Name);
                            dr["@" + oneNode.Attributes[j].Name] = oneNode.Attributes[j].Value;
                        }
                        for (int k = 0; k < oneNode.ChildNodes.Count; k++)
                        {
                            if (oneNode.ChildNodes.Item(k) != null)
                            {
                                XmlNode xmlNode = oneNode.ChildNodes.Item(k);
                                if (xmlNode != null)
                                {
                                    if (!dt.Columns.Contains(xmlNode.Name))
                                    {
                                        dt.Columns.Add(xmlNode.Name);
                                    }
                                    // `InnerText` flattens nested content; repeated child names
                                    // overwrite one another, so the last one wins.
                                    dr[xmlNode.Name] = xmlNode.InnerText;
                                }
                            }
                        }
                    }
                    dt.Rows.Add(dr);
                }

            // When several output nodes exist, only the first row is returned; with none, `dr`
            // stays null.
            if (dt.Rows.Count > 0)
            {
                dr = dt.Rows[0];
            }

            return dr;
        }

        /// <summary>
        /// 取xml XmlNodeList到Detable
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        public DataTable GetXmlToDt(string xmlStr)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xmlStr);
            XmlNodeList xmlNodeList = null;
            // A plain substring test over the whole text, including values, decides the XPath. If
            // "output" appears anywhere, only rows under output elements are taken; otherwise any
            // sqldata/row element is taken.
            if (xmlStr.IndexOf("output") != -1)
            {
                xmlNodeList = xmlDoc.SelectNodes("//output//sqldata//row");
            }
            else
            {
                xmlNodeList = xmlDoc.SelectNodes("//sqldata//row");
            }
            var dt = new DataTable();
            if (xmlNodeList != null)
                for (int i = 0; i < xmlNodeList.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    var oneNode = (XmlElement) xmlNodeList.Item(i);
                    if (oneNode != null)
                    {
                        for (int j = 0; j < oneNode.Attributes.Count; j++)
                        {
                            if (!dt.Columns.Contains("@" + oneNode.Attributes[j].Name)) dt.Columns.Add("@" + oneNode.Attributes[j].Name);
                            dr["@" + oneNode.Attributes[j].Name] = oneNode.Attributes[j].Value;
                        }
                        for (int k = 0; k < oneNode.ChildNodes.Count; k++)
                        {
                            XmlNode xmlNode = oneNode.ChildNodes.Item(k);
                            if (xmlNode != null)
                            {
                                if (!dt.Columns.Contains(xmlNode.Name)) dt.Columns.Add(xmlNode.Name);
                                dr[xmlNode.Name] = xmlNode.InnerText;
                            }
                        }
                    }
                    dt.Rows.Add(dr);
                }
            return dt;
        }

        /// <summary>
        /// 将DataTable转为XML格式
        /// </summary>
        /// <param name="dt">DataTable对象</param>
        /// <returns>已转换为XML格式</returns>
        public static string GetXmlToDataTable(DataTable dt)
        {
            var xmlDoc = new XmlDocument();
            //添加XML的申明段
            XmlDeclaration Declarations = xmlDoc.CreateXmlDeclaration("1.0", "GBK", "yes");
            xmlDoc.AppendChild(Declarations);
            //添加XML的根节点
            XmlElement xmlRoot = xmlDoc.CreateElement("input");
            xmlDoc.AppendChild(xmlRoot);
            // Each row becomes a "Rows" element. For example, `@id`=5 and `name`=A give `<Rows
            // id="5"><name>A</name></Rows>`. `Replace` strips every "@" in the name, not only the
            // leading one.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //创建一个行节点
                XmlElement rows = xmlDoc.CreateElement("Rows");
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (dt.Columns[j].ColumnName.StartsWith("@"))
                    {
                        string colName = dt.Columns[j].ColumnName.Replace("@", "");
                        rows.SetAttribute(colName, dt.Rows[i][j].ToString());
                    }
                    else
                    {
                        //设置 栏目=值
                        XmlElement xe1 = xmlDoc.CreateElement(dt.Columns[j].ColumnName);
                        xe1.InnerText = dt.Rows[i][j].ToString();
                        rows.AppendChild(xe1);
                    }
                }
                xmlRoot.AppendChild(rows);
            }
            // `InnerXml` of the document includes the declaration, so the string starts with
            // `<?xml`.
            return xmlDoc.InnerXml;
        }

        /// <summary>
        ///     创建一个节点
        /// </summary>
        /// <param name="xmlDoc">参数</param>
        /// <param name="strName">节点名称</param>
        /// <param name="strValue">节点VALUE值</param>
        public XmlElement NewXmlNode(ref XmlDocument xmlDoc, string strName, string strValue)
        {
            // Always targets the root named "input", as created by the parameterless `XmlInput`.
            return NewXmlNode(ref xmlDoc, "input", strName, strValue);
        }

        /// <summary>
        ///     创建一个节点
        /// </summary>
        /// <param name="xmlDoc">参数</param>
        /// <param name="strNode">添加到哪一个节点</param>
        /// <param name="strName">节点名称</param>
        /// <param name="strValue">节点VALUE值</param>
        public XmlElement NewXmlNode(ref XmlDocument xmlDoc, string strNode, string strName, string strValue)
        {
            XmlElement s = xmlDoc.CreateElement(strName);
            s.InnerText = strValue;
            // Without the `//` prefix, the XPath matches only a top-level element of that name. If
            // none exists, the new element is returned without being attached.
            XmlNode oneNode = xmlDoc.SelectSingleNode(strNode);
            if (oneNode != null)
            {
                oneNode.AppendChild(s);
            }
            return s;
        }

        /// <summary>
        ///     创建多节点
        /// </summary>
        /// <param name="xmlDoc">参数</param>
        /// <param name="strKey">节点名称数组</param>
        /// <param name="strValue">节点值数组</param>
        public void NewXmlNode(ref XmlDocument xmlDoc, string[] strKey, string[] strValue)
        {
            // `strValue` needs at least as many entries as `strKey`; extra values are ignored.
            for (int i = 0; i < strKey.Length; i++)
            {
                NewXmlNode(ref xmlDoc, strKey[i], strValue[i]);
            }
        }

        /// <summary>
        ///     创建一个节点
        /// </summary>     
        /// <param name="xmlDoc">参数</param>
        /// <param name="strNode">添加到哪一个节点</param>
        /// <param name="hs">节点键对</param>
        public void NewXmlNode(ref XmlDocument xmlDoc, string strNode, Hashtable hs)
        {
            // `Hashtable` enumeration order is unspecified, so the child nodes may not follow the
            // order in which keys were added.
            foreach (DictionaryEntry dd in hs)
            {
                NewXmlNode(ref xmlDoc, strNode, dd.Key.ToString(), dd.Value.ToString());
            }
        }

        /// <summary>
        ///     创建一个节点,用hashtable键对
        /// </summary>     
        /// <param name="xmlDoc">参数</param>
        /// <param name="hs">节点键对</param>
        public void NewXmlNode(ref XmlDocument xmlDoc, Hashtable hs)
        {
            NewXmlNode(ref xmlDoc, "input", hs);
        }

        /// <summary>
        ///     再xml新节点
        /// </summary>
        /// <param name="xmlDoc">参数</param>
        /// <param name="hs">节点键对</param>
        /// <param name="dr">值</param>
        public void SetXmlAppendChild(ref XmlDocument xmlDoc, Hashtable hs, DataRow dr)
        {
            // The value of `prm_hisbh` names a column in `dr`. That column in the caller's row is
            // overwritten with the ini code before the loop, so the node picks it up.
            if (hs.ContainsKey("prm_hisbh"))
            {
                dr[hs["prm_hisbh"].ToString()] = GetHisBh();
            }
            foreach (DictionaryEntry dd in hs)
            {
                // The key is the node name and the value is a column name; an empty column name
                // gives an empty node. For example, {AAC001: KH} gives `<aac001>` holding
                // `dr["KH"]`.
                string nodeValue = string.IsNullOrEmpty(dd.Value.ToString()) ? "" : dr[dd.Value.ToString()].ToString();
                NewXmlNode(ref xmlDoc, dd.Key.ToString().ToLower(), nodeValue);
            }
        }

        /// <summary>
        /// 医药机构编码
        /// </summary>
        /// <returns></returns>
        public string GetHisBh()
        {
            return ZnReadWriteIniFile.IniRead("ObleNor.ini", "prm_hisbh", "");
        }

        /// <summary>
        ///     再xml新节点
        /// </summary>
        /// <param name="xmlDoc">参数</param>
        /// <param name="dt">节点datatable</param>
        /// <param name="strChild">大的节点</param>
        public void SetXmlAppendChildDataRow(ref XmlDocument xmlDoc, DataTable dt, string strChild = "")
        {
            // Looks for a top-level "input" element. If there is none, the container is created
            // but never attached, and the rows end up in that detached element.
            XmlNode oneNode = xmlDoc.SelectSingleNode("input");
            XmlElement xe1;
            if (string.IsNullOrEmpty(strChild))
            {
                xe1 = xmlDoc.CreateElement("dataset");
            }
            else
            {
                xe1 = xmlDoc.CreateElement(strChild);
            }
            if (oneNode != null) oneNode.AppendChild(xe1);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each data row becomes a "row" element with one child per column, named in lower
                // case.
                XmlElement xe2 = xmlDoc.CreateElement("row");
                xe1.AppendChild(xe2);

                foreach (DataColumn dc in dt.Columns)
                {
                    NewXmlNode(ref xmlDoc, xe2, dc.ColumnName.ToLower(), ZnGeneral.GetValueString(dt.Rows[i][dc.ColumnName]));
                }
            }
        }

        /// <summary>
        /// Xml添加新的datatableXML
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="dt"></param>
        /// <param name="strChild"></param>
        public void XmlAppendChildDt(ref XmlDocument xmlDoc, DataTable dt, string strChild)
        {
            // The rows go under the document's root element, in an element named strChild.
            XmlElement xe1 = xmlDoc.CreateElement(strChild);
            // Uses the document element instead of looking up "input", so any root name works; the
            // document must already have a root.
            xmlDoc.DocumentElement.AppendChild(xe1);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                XmlElement xe2 = xmlDoc.CreateElement("row");
                xe1.AppendChild(xe2);

                foreach (DataColumn dc in dt.Columns)
                {
                    NewXmlNode(ref xmlDoc, xe2, dc.ColumnName.ToLower(), ZnGeneral.GetValueString(dt.Rows[i][dc.ColumnName]));
                }
            }
        }
        /// <summary>
        ///     再新建大的节点
        /// </summary>
        /// <param name="xmlDoc">参数</param>
        /// <param name="xmlElement">添加到哪一个节点</param>
        /// <param name="strName">节点名称</param>
        /// <param name="strValue">节点值</param>
        public void NewXmlNode(ref XmlDocument xmlDoc, XmlElement xmlElement, string strName, string strValue)
        {
            // Appends directly to the given element, with no XPath lookup.
            XmlElement s = xmlDoc.CreateElement(strName);
            s.InnerText = strValue;
            xmlElement.AppendChild(s);
        }

        /// <summary>
        /// 更新datatable中列名
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="hs"></param>
        public void UpTableColName(DataTable dt, Hashtable hs)
        {
            // Keys not found as columns are skipped. Renaming to a name already in the table makes
            // `DataColumnCollection` throw.
            foreach (DictionaryEntry dd in hs)
            {
                if (dt.Columns.Contains(dd.Key.ToString()))
                {
                    dt.Columns[dd.Key.ToString()].ColumnName = dd.Value.ToString().Trim();
                }
            }
        }

        /// <summary>
        /// 将临时文件转为datatable
        /// </summary>
        /// <param name="strFilePath">文件路径</param>
        /// <param name="strFiels">字段sting数据</param>
        /// <param name="dt">Datatable类型结构</param>
        public void FileToDatatable(string strFilePath, string[] strFiels, ref DataTable dt)
        {
            // Removes existing rows but keeps the columns, so the file replaces the table's
            // contents.
            dt.Rows.Clear();
            string[] linesArr = File.ReadAllLines(strFilePath, Encoding.Default);
            foreach (string t in linesArr)
            {
                // Fields map to `strFiels` by position; each line must have at least as many
                // tab-separated fields as `strFiels` has names.
                string[] feildsArr = t.Split('\t');
                DataRow dr = dt.NewRow();
                for (int j = 0; j < strFiels.Length; j++)
                {
                    string strValue = feildsArr[j].Trim();
                    // A `MaxLength` of -1 means no limit; with a limit of 5, "ABCDEFG" is stored
                    // as "ABCDE".
                    int maxLen = dt.Columns[strFiels[j]].MaxLength;
                    if (maxLen >= 0 && strValue.Length > maxLen)
                    {
                        strValue = strValue.Substring(0, maxLen);
                    }
                    dr[strFiels[j]] = strValue;
                }
                dt.Rows.Add(dr);
            }
        }
    }
}
