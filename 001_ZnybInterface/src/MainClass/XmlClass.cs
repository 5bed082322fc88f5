/*
 * Builds and reads XML message text. CreateXmlDocument starts a new document with a UTF-8
 * declaration and returns its root element. Callers add children with CreateXmlElement, which
 * reaches the document through the parent's OwnerDocument, and the Hashtable overload adds one
 * child per entry. FindXmlElement parses a string and flattens each node matched by an XPath into
 * one DataTable row.
 */
using System;
using System.Xml;
using System.Collections;
using System.Data;
using System.Windows.Forms;

//用于创建报文xml
using System.Xml.Serialization;

namespace ZnybInterface.MainClass
{
    //程序用于创建东软报文标准
    public class XmlClass //接口Root
    {
        //创建xml-返回给DownLoad下载类
        public static XmlElement CreateXmlDocument(string strXmlElement, string strXmlValue = "")
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The declaration reads <?xml version="1.0" encoding="UTF-8" standalone="no"?>.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "no");
            xmlDoc.AppendChild(xmldecl);

            XmlElement xmlXS = xmlDoc.CreateElement(strXmlElement);
            if (!string.IsNullOrEmpty(strXmlValue))
            {
                xmlXS.InnerText = strXmlValue;
            }
            xmlDoc.AppendChild(xmlXS);
            // Only the root is returned; its OwnerDocument gives the document for saving or for
            // creating more nodes.
            return xmlXS;
        }
        //创建子节点
        public static XmlElement CreateXmlElement(XmlElement xmlParent, string strXmlElement, string strXmlValue = "")
        {
            XmlElement xmlEle = null;
            //创建xml对象
            XmlDocument xmlDoc = xmlParent.OwnerDocument;
            //此判断只判断创建对象是否成功，如果内容为空也创建
            if (xmlDoc != null)
            {
                //创建子元素并添加到父结构中
                xmlEle = xmlDoc.CreateElement(strXmlElement);
                // An empty value leaves the element without text, written as <a />.
                if (!string.IsNullOrEmpty(strXmlValue))
                {
                    xmlEle.InnerText = strXmlValue;
                }
                xmlParent.AppendChild(xmlEle);
            }
            return xmlEle;
        }
        //创建子节点-传入hashtable
        public static void CreateXmlElement(XmlElement xmlParent, Hashtable hs)
        {
            // Hashtable enumeration does not follow insertion order, so children may appear in any
            // order; every value must be non-null, since ToString is called on it.
            foreach (DictionaryEntry hd in hs)
            {
                CreateXmlElement(xmlParent, hd.Key.ToString(), hd.Value.ToString());
            }
        }

        /// <summary>
        /// 读取xml
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        /// <param name="XmlElement">用//来代表全部节点</param>
        /// <returns>返回DataTable</returns>
        public static DataTable FindXmlElement(string xmlStr, string XmlElement)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while parsing.
            doc.XmlResolver = null;
            doc.LoadXml(xmlStr);//将字符串转换xml对象          
            // The second argument is an XPath expression such as "//i"; every matched node must be
            // an element, because the cast below fails for attribute or text nodes.
            XmlNodeList rootNode = doc.SelectNodes(XmlElement);//用//来代表全部节点 
            DataTable dt = new DataTable();
            if (rootNode != null)
            {
                // "<r><i a=\"1\"><x>5</x></i></r>" with "//i" gives one row with @a = "1" and x =
                // "5".
                for (int i = 0; i < rootNode.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    XmlElement xmlElement1 = (XmlElement)rootNode.Item(i);  //创建节点xmlElement1,为根节点及以下所有节点
                    if (xmlElement1 != null)
                    {
                        //将根节点下属性，创建为DataColumn,并赋值DataRow
                        for (int j = 0; j < xmlElement1.Attributes.Count; j++)
                        {
                            // Attributes become columns prefixed with "@" so they cannot clash
                            // with a child of the same name. Columns are added as rows need them,
                            // so earlier rows hold DBNull in columns created later.
                            if (!dt.Columns.Contains("@" + xmlElement1.Attributes[j].Name)) dt.Columns.Add("@" + xmlElement1.Attributes[j].Name);
                            dr["@" + xmlElement1.Attributes[j].Name] = xmlElement1.Attributes[j].Value;
                        }

                        //获得根节点的子节点集合
                        for (int j = 0; j < xmlElement1.ChildNodes.Count; j++)
                        {
                            XmlNode xmlNode1 = xmlElement1.ChildNodes.Item(j);
                            if (xmlNode1 != null)
                            {
                                // Each child becomes a string column holding its whole InnerText.
                                // A repeated child name overwrites the earlier value in the row,
                                // and a bare text child appears under "#text".
                                if (!dt.Columns.Contains(xmlNode1.Name)) dt.Columns.Add(xmlNode1.Name);
                                dr[xmlNode1.Name] = xmlNode1.InnerText;//注意了，此属性值替代了该节点下所有文本
                            }
                        }
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
    }
}
