using System.Xml;

namespace QuaraVio.NhClass.NhXml
{
    /// <summary>Fields of an old-API request: system fields under root/system, parameters under root/parms.</summary>
    public static class XmlRradWriter
    {
        public static void AddSystem(XmlDocument xmlDoc, string name, string value) => Add(xmlDoc, "system", name, value);

        public static void Addparms(XmlDocument xmlDoc, string name, string value) => Add(xmlDoc, "parms", name, value);

        private static void Add(XmlDocument xmlDoc, string group, string name, string value)
        {
            XmlNode g = xmlDoc.DocumentElement[group] ?? xmlDoc.DocumentElement.AppendChild(xmlDoc.CreateElement(group));
            g.AppendChild(xmlDoc.CreateElement(name)).InnerText = value ?? "";
        }
    }
}
