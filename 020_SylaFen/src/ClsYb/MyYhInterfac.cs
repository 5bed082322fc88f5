/*
 * Wraps a COM medical-insurance interface called by late binding, and builds the hospital's
 * insurance transactions on top of it. The constructor runs Iinit, which sets _inited; Icall,
 * Iconfirm, Icancel and Igetuncertaintytrade refuse to run until it is set, and Idestroy clears
 * it. Requests are XML documents with an input root built by XmlInput, NewXmlNode and
 * SetXmlAppendChild, and replies become a DataRow or DataTable through GetXmlToDr and GetXmlToDt.
 * A cancellation runs Icall, then Iconfirm, and only then resets the local record, calling Icancel
 * when confirmation fails.
 */
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;
using System.Collections;
using System;
using System.Xml;
using System.Data;
using System.IO;
using System.Text;
using SylaFen.Class;

namespace SylaFen.ClsYb
{
    public class MyYhInterfac
    {
        /// <summary>
        /// COM instance created in Iinit and passed as the target of every later InvokeMember call.
        /// </summary>
        object yhObject;

        /// <summary>
        /// True only after the init call returned a code of zero or more; every guarded method
        /// checks it before touching yhObject.
        /// </summary>
        bool _inited;

        /// <summary>
        /// The COM type is resolved once per instance from a ProgID; Iinit creates the object from
        /// it.
        /// </summary>
        readonly Type _yh = Zn.Insurance.ComClient.FromProgId("welriren.TAIYUAN.interface"); // Mono: the stand-in of stubs/Insurance

        public MyYhInterfac()
        {
            // Initialization runs at once, but failures are only shown as messages, not thrown; a
            // failed instance is detected later when guarded calls report that the interface must
            // be initialized first.
            Iinit();
        }

        #region Yh_interface_init
         /// <summary>
        /// 本函数用来建立调用医保接口的通讯环境，是调用其他接口函数的前提。
        /// Pstr_retcode	返回代码	Out		N4	N	-1	小于0为失败，除此之外为成功
        /// Pstr_reterr	错误信息		Out		C254	Y		函数调用失败时则为出错的文字说明
        /// </summary>
        public void Iinit()
        {
            try
            {
                // Slot 0 is the return code seeded with -1 and slot 1 the error text. The modifier
                // below marks both as by-reference so the COM method writes its results back into
                // this array.
                object[] args = new object[] { -1, string.Empty };
                yhObject = Activator.CreateInstance(_yh);
                System.Reflection.ParameterModifier mod = new System.Reflection.ParameterModifier(2);
                mod[0] = true;
                mod[1] = true;
                System.Reflection.ParameterModifier[] mods = { mod };
                _yh.InvokeMember("yh_interface_init", System.Reflection.BindingFlags.InvokeMethod, null, yhObject, args, mods, System.Globalization.CultureInfo.CurrentCulture, null);
                string pstr_retcode = args[0].ToString();
                string pstr_reterr = args[1].ToString();
                // The code comes back as an object and is converted through its text; a negative
                // value means failure.
                int ipstr_retcode = Convert.ToInt32(pstr_retcode);
                if (ipstr_retcode < 0)
                {
                    ZnGeneral.JbMess("初始化接口失败！原因：" + pstr_reterr);
                }
                else
                {
                    _inited = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from creating the object or calling init is shown, and _inited
                // stays false.
                ZnGeneral.JbMess(ex.ToString());
            }
        }

        /// <summary>
        /// Shared result check: objIs is the return code taken from an out slot and objMess the
        /// error text. A negative code shows the error text twice, once raw and once with a prefix,
        /// and returns false; zero or positive returns true.
        /// </summary>
        private bool RunMess(object objIs, object objMess)
        {
            bool b;
            if (ZnGeneral.GetValueInt64(objIs) < 0)
            {
                ZnGeneral.JbMess(objMess.ToString());
                ZnGeneral.JbMess("提取信息失败！原因：" + objMess);
                b = false;
            }
            else
                b = true;
            return b;
        }

        #endregion

        #region Yh_interface_destroy
        /// <summary>
        ///  接口销毁
        /// </summary>
        public void Idestroy()
        {
            try
            {
                if (_inited)
                {
                    // Passing null arguments calls the method with no parameters.
                    _yh.InvokeMember("yh_interface_destroy", System.Reflection.BindingFlags.InvokeMethod, null, yhObject, null);
                    // Cleared so a repeated destroy does nothing and later calls report that
                    // initialization is needed.
                    _inited = false;
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
        }
        #endregion

        #region Yh_interface_call
        /// <summary>
        /// 调用接口
        /// </summary>
        /// <param name="astr_jybh">交易编码</param>
        /// <param name="astr_jysr_xml">输入参数XML</param>
        /// <param name="astr_jylsh">out交易流水号</param>
        /// <param name="astr_jyyzm">交易验证码</param>
        /// <param name="astr_jysc_xml">返回参数XML</param>
        /// <returns></returns>
        public bool Icall(string astr_jybh, string astr_jysr_xml, ref object astr_jylsh, ref object astr_jyyzm, ref object astr_jysc_xml,string strPrm_aac001 = "")
        {
            // Returns false without calling when not initialized; otherwise the result depends
            // only on the return code in slot 5.
            var b = false;
            if (_inited)
            {
                // Slots 0 and 1 hold the transaction code and input XML and are passed by value.
                // Slots 2 to 4 receive the serial number, verification code and output XML, slot 5
                // the return code seeded with -1, and slot 6 the error text; all of these are
                // marked by-reference.
                object[] args = new object[] { astr_jybh, astr_jysr_xml, astr_jylsh, astr_jyyzm, astr_jysc_xml, -1, string.Empty };
                System.Reflection.ParameterModifier mod = new System.Reflection.ParameterModifier(7);
                mod[0] = false;
                mod[1] = false;
                mod[2] = true;
                mod[3] = true;
                mod[4] = true;
                mod[5] = true;
                mod[6] = true;
                System.Reflection.ParameterModifier[] mods = { mod };
                _yh.InvokeMember("yh_interface_call", System.Reflection.BindingFlags.InvokeMethod, null, yhObject, args, mods, System.Globalization.CultureInfo.CurrentCulture, null);
                // The ref parameters are replaced with the strings the COM call wrote back.
                // Callers hand the serial number and verification code to Iconfirm or Icancel.
                astr_jylsh = args[2].ToString();
                astr_jyyzm = args[3].ToString();
                astr_jysc_xml = args[4].ToString();
                // Every reply overwrites one fixed file, so only the latest is kept. This method
                // has no try block, so an IO failure here or a COM exception propagates to the
                // caller, unlike the other wrappers.
                File.WriteAllText(@"d:\bak.xml", astr_jysc_xml.ToString(),Encoding.Default);

                string YbFilepath = @"d:\GZYBTEMP";
                if (!Directory.Exists(YbFilepath))
                {
                    Directory.CreateDirectory(YbFilepath);
                }

                // Codes 21, 41 and 48 also keep a timestamped copy named strPrm_aac001, "_", the
                // time as yyMMddHHmmss, "_", the code and ".txt". With the default empty
                // strPrm_aac001 the name starts with an underscore.
                if (astr_jybh == "21" || astr_jybh == "41"||astr_jybh=="48")
                {
                    File.WriteAllText(YbFilepath + "\\" + strPrm_aac001 + "_" + DateTime.Now.ToString("yyMMddHHmmss") + "_" + astr_jybh + ".txt", astr_jysc_xml.ToString(), Encoding.Default);
                }

                // The outcome is checked after the files are written, so failed replies are saved
                // too.
                b = RunMess(args[5], args[6]);
            }
            else
            {
                ZnGeneral.JbMess("请先初始化医保接口！");
            }
            return b;
        }
        #endregion

        #region Yh_intefrace_confirm
        /// <summary>
        ///交易确认  我们业务系统成功完成交易后应调用本接口进行确认,
        /// </summary>
        /// <param name="astr_jylsh">交易流水号</param>
        /// <param name="astr_jyyzm">验证码</param>
        /// <returns></returns>
        public bool Iconfirm(object astr_jylsh, object astr_jyyzm)
        {
            var b = false;
            try
            {
                if (_inited)
                {
                    // Serial number and verification code go in by value; slots 2 and 3 receive
                    // the return code and error text.
                    object[] args = new object[] { astr_jylsh, astr_jyyzm, -1, string.Empty };
                    System.Reflection.ParameterModifier mod = new System.Reflection.ParameterModifier(4);
                    mod[0] = false;
                    mod[1] = false;
                    mod[2] = true;
                    mod[3] = true;
                    System.Reflection.ParameterModifier[] mods = { mod };
                    _yh.InvokeMember("yh_interface_confirm", System.Reflection.BindingFlags.InvokeMethod, null, yhObject, args, mods, System.Globalization.CultureInfo.CurrentCulture, null);
                    // Confirmation counts as successful only when the returned code is zero or
                    // more.
                    b = RunMess(args[2], args[3]);
                }
                else
                {
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return b;
        }
        #endregion

        #region Yh_interface_cancel
        /// <summary>
        /// 该接口用以取消医保交易信息
        /// </summary>
        /// <param name="astr_jylsh">交易流水号</param>
        /// <returns></returns>
        public bool Icancel(object astr_jylsh)
        {
            bool b = false;
            try
            {
                if (_inited)
                {
                    // The serial number goes in by value; slots 1 and 2 receive the return code
                    // and error text.
                    object[] args = new object[] { astr_jylsh, -1, string.Empty };
                    System.Reflection.ParameterModifier mod = new System.Reflection.ParameterModifier(3);
                    mod[0] = false;
                    mod[1] = true;
                    mod[2] = true;
                    System.Reflection.ParameterModifier[] mods = { mod };
                    _yh.InvokeMember("yh_interface_cancel", System.Reflection.BindingFlags.InvokeMethod, null, yhObject, args, mods, System.Globalization.CultureInfo.CurrentCulture, null);
                    b = RunMess(args[1], args[2]);
                }
                else
                {
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return b;
        }
        #endregion

        #region Yh_interface_getuncertaintytrade
        /// <summary>
        /// 从医保中心取不确定交易。 
        /// </summary>
        /// <param name="astr_jybh">医保交易编码</param>
        /// <param name="astr_jgxml">xml格式返回不确定交易标识，姓名、身份证号码、医保卡号、个人编号、医院编号列表或空</param>
        /// <returns></returns>
        public bool Igetuncertaintytrade(string astr_jybh, ref object astr_jgxml)
        {
            var b = false;
            try
            {
                if (_inited)
                {
                    // Slot 1 carries the caller's value in and is marked by-reference, so it also
                    // receives the result XML.
                    object[] args = new object[] { astr_jybh, astr_jgxml, -1, string.Empty };
                    System.Reflection.ParameterModifier mod = new System.Reflection.ParameterModifier(4);
                    mod[0] = false;
                    mod[1] = true;
                    mod[2] = true;
                    mod[3] = true;
                    System.Reflection.ParameterModifier[] mods = { mod };
                    _yh.InvokeMember("yh_interface_getuncertaintytrade", System.Reflection.BindingFlags.InvokeMethod, null, yhObject, args, mods, System.Globalization.CultureInfo.CurrentCulture, null);
                    // The result is copied back even when the return code reports failure.
                    astr_jgxml = args[1].ToString();
                    b = RunMess(args[2], args[3]);
                }
                else
                {
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return b;
        }
        #endregion 
        #region XML操作

        /// <summary>
        /// 建立XML文档常用开头
        /// </summary>
        /// <returns></returns>
        public XmlDocument XmlInput()
        {
            XmlDocument newXmlDocument = new XmlDocument();
            // Declares GBK encoding and standalone yes; the input element is the root that
            // NewXmlNode and SetXmlAppendChild append to.
            XmlDeclaration xmlDeclaration = newXmlDocument.CreateXmlDeclaration("1.0", "GBK", "yes");
            newXmlDocument.AppendChild(xmlDeclaration);
            XmlElement newInput = newXmlDocument.CreateElement("input");
            newXmlDocument.AppendChild(newInput);
            return newXmlDocument;
        }

        /// <summary>
        /// 获取一行数据
        /// </summary>
        /// <param name="xmlStr"></param>
        /// <returns></returns>
        public DataRow GetXmlToDr(string xmlStr)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, parsing the reply fetches no external DTD or entity.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xmlStr);
            // Matches every output element at any depth in the reply.
            XmlNodeList nodeList = xmlDocument.SelectNodes("//output");

            DataTable dataTable = new DataTable();
            DataRow dr = null;

            if (nodeList != null)
                for (int i = 0; i < nodeList.Count; i++)
                {
                    dr = dataTable.NewRow();
                    XmlElement xmlElement = (XmlElement)nodeList.Item(i);
                    for (int k = 0; k < xmlElement.Attributes.Count; k++)
                    {
                        // Columns are added on demand. Attribute columns are prefixed with "@" so
                        // an attribute and a child element of the same name stay separate; e.g.
                        // output with attribute code="1" and child name "A" yields columns @code
                        // and name holding 1 and A. Children are read through InnerText, so nested
                        // elements flatten to their text.
                        if (!dataTable.Columns.Contains("@" + xmlElement.Attributes[k].Name))
                            dataTable.Columns.Add("@" + xmlElement.Attributes[k].Name);
                        dr["@" + xmlElement.Attributes[k].Name] = xmlElement.Attributes[k].Value;
                    }
                    for (int l = 0; l < xmlElement.ChildNodes.Count; l++)
                    {
                        if (!dataTable.Columns.Contains(xmlElement.ChildNodes.Item(l).Name))
                            dataTable.Columns.Add(xmlElement.ChildNodes.Item(l).Name);
                        dr[xmlElement.ChildNodes.Item(l).Name] = xmlElement.ChildNodes.Item(l).InnerText;
                    }

                    dataTable.Rows.Add(dr);
                }
            // A row is built for every output element, but only the first is returned; with none,
            // dr is still null and null is returned.
            if (dataTable.Rows.Count > 0)
            {
                dr = dataTable.Rows[0];
            }
            return dr;
        }

        /// <summary>
        /// 获取XML的表
        /// </summary>
        /// <param name="xmlStr"></param>
        /// <returns></returns>
        public DataTable GetXmlToDt(string xmlStr)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xmlStr);
            // Selects row elements under sqldata under output, each at any depth; LoadXml throws
            // XmlException on malformed text.
            XmlNodeList nodeList = xmlDocument.SelectNodes("//output//sqldata//row");

            DataTable dataTable = new DataTable();
            DataRow dr = null;

            for (int i = 0; i < nodeList.Count; i++)
            {
                dr = dataTable.NewRow();
                XmlElement xmlElement = (XmlElement)nodeList.Item(i);
                for (int k = 0; k < xmlElement.Attributes.Count; k++)
                {
                    // Columns become the union across all rows, so a row lacking a field holds
                    // DBNull in that column.
                    if (!dataTable.Columns.Contains("@" + xmlElement.Attributes[k].Name))
                        dataTable.Columns.Add("@" + xmlElement.Attributes[k].Name);
                    dr["@" + xmlElement.Attributes[k].Name] = xmlElement.Attributes[k].Value;
                }
                for (int l = 0; l < xmlElement.ChildNodes.Count; l++)
                {
                    if (!dataTable.Columns.Contains(xmlElement.ChildNodes.Item(l).Name))
                        dataTable.Columns.Add(xmlElement.ChildNodes.Item(l).Name);
                    dr[xmlElement.ChildNodes.Item(l).Name] = xmlElement.ChildNodes.Item(l).InnerText;
                }
                dataTable.Rows.Add(dr);
            }

            // Empty table when no row element matches.
            return dataTable;
        }

        /// <summary>
        /// 获取表的XML数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetXmlToDataTable(DataTable dt)
        {
            // Reverses the GetXmlToDt layout: each row becomes a Rows element under the input
            // root. Columns starting with "@" become attributes with every "@" removed from the
            // name, and other columns become child elements holding the value's text, which is
            // empty for DBNull. The result is the InnerXml, including the declaration.
            XmlDocument newXmlDocument = new XmlDocument();
            XmlDeclaration xmlDeclaration = newXmlDocument.CreateXmlDeclaration("1.0", "GBK", "yes");
            newXmlDocument.AppendChild(xmlDeclaration);
            XmlElement newInput = newXmlDocument.CreateElement("input");
            newXmlDocument.AppendChild(newInput);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                XmlElement newRows = newXmlDocument.CreateElement("Rows");
                XmlElement xmlElement = null;
                if (!Equals(dt, null))
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (dt.Columns[j].ColumnName.StartsWith("@"))
                        {
                            string name = dt.Columns[j].ColumnName.Replace("@", "");
                            newRows.SetAttribute(name, dt.Rows[i][j].ToString());
                        }
                        else
                        {
                            xmlElement = newXmlDocument.CreateElement(dt.Columns[j].ColumnName);
                            xmlElement.InnerText = dt.Rows[i][j].ToString();
                            newRows.AppendChild(xmlElement);
                        }
                    }
                }
                newInput.AppendChild(newRows);
            }
            return newXmlDocument.InnerXml;
        }

        /// <summary>
        /// 建立XML文档的内容
        /// </summary>
        /// <param name="xmlDoc">需处理的XML文档</param>
        /// <param name="strName">增加的节点名</param>
        /// <param name="strValue">节点的值</param>
        public void NewXmlNode(ref XmlDocument xmlDoc, string strName, string strValue)
        {
            //建立笫一个node结点
            XmlElement newElem = xmlDoc.CreateElement(strName);
            newElem.InnerText = strValue;
            // Appends only when the document element is named input; otherwise the new node is
            // created and silently dropped.
            XmlNode root = xmlDoc.SelectSingleNode("input");
            if (root != null)
            {
                root.AppendChild(newElem);
            }
        }

        public void NewXmlNode(ref XmlDocument xmlDoc, string[] strKey, string[] strValue)
        {
            // Keys and values pair by index, so strValue must be at least as long as strKey or an
            // IndexOutOfRangeException is thrown.
            for (int i = 0; i < strKey.Length; i++)
            {
                NewXmlNode(ref xmlDoc, strKey[i], strValue[i]);
            }
        }

        /// <summary>
        /// 设置XML的参数
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="hs">键值，________硬件Key表字段名| 键值集合，后台参数，值可为：默认值/his字段名/...</param>
        /// <param name="dr">参数来源：his参数，医院标记</param>
        public void SetXmlAppendChild(ref XmlDocument xmlDoc, Hashtable hs, DataRow dr)
        {
            // The HIS number is written into the caller's row before the loop, into the column
            // named by the prm_hisbh entry, so the loop below sends the ini value rather than the
            // row's earlier content.
            if (hs.ContainsKey("prm_hisbh"))
            {
                dr[hs["prm_hisbh"].ToString()] = GetHisBh();//HIS编号从ini中获取
            }

            foreach (DictionaryEntry de in hs)
            {
                // The key, lowercased, becomes the element name. An empty mapping value gives an
                // empty element without reading dr; otherwise the value names the column to read.
                // Hashtable enumeration does not follow Add order, so the element order in the XML
                // is not the order the entries were added.
                string strValue = String.IsNullOrEmpty(de.Value.ToString()) ? "" : dr[de.Value.ToString()].ToString();
                NewXmlNode(ref xmlDoc, de.Key.ToString().ToLower(), strValue);
            }
        }

        public string GetHisBh()
        {
            // Reads key prm_hisbh from the ini file, with an empty string as the default.
            return ZnReadWriteIniFile.IniRead("ObleNor.ini", "prm_hisbh", "");
        }
        public void SetXmlAppendChild(ref XmlDocument xmlDoc, Hashtable hs, DataTable dt)
        {
            // One dataset element holds all rows. Without an input root it stays detached, and the
            // rows it collects never appear in the document.
            XmlNode root = xmlDoc.SelectSingleNode("input");
            XmlElement xmlDataset = xmlDoc.CreateElement("dataset");
            if (root != null)
                root.AppendChild(xmlDataset);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                XmlElement xmlRow = xmlDoc.CreateElement("row");
                xmlDataset.AppendChild(xmlRow);
                foreach (DictionaryEntry de in hs)
                {
                    // Same mapping as the single-row overload, but the keys are used as element
                    // names without lowercasing.
                    string strValue = String.IsNullOrEmpty(de.Value.ToString()) ? "" : dt.Rows[i][de.Value.ToString()].ToString();
                    NewXmlNode(ref xmlDoc, xmlRow, de.Key.ToString(), strValue);
                }
            }
        }

        public void NewXmlNode(ref XmlDocument xmlDoc, XmlElement xmlElement, string strName, string strValue)
        {
            //建立笫一个node结点
            XmlElement newElem = xmlDoc.CreateElement(strName);
            newElem.InnerText = strValue;
            xmlElement.AppendChild(newElem);
        }
        #endregion

        #region 医保操作

        /// <summary>
        /// 03医院交易号：获取医院核心交易基础数据，不进行真实交易，只是取数
        /// </summary>
        public DataRow GetYb03()
        {
            // Transaction 03 takes an empty input document.
            string strXml = XmlInput().OuterXml;
            object strLsh = string.Empty;
            object strOut1 = string.Empty;
            object strOut2 = string.Empty;
            if (Icall("03", strXml, ref strLsh, ref strOut1, ref strOut2,""))
            {
                // The output XML returned in the fifth argument is reduced to its first output
                // element.
                DataRow dr = GetXmlToDr(strOut2.ToString());
                return dr;
            }
            return null;
        }
        /// <summary>
        /// Code table loaded on the first UpDm call and reused for the life of this instance; later
        /// changes to GZ_YBDMB are not seen.
        /// </summary>
        DataTable _dtGZ_YBDMB = null;
        public void UpDm(ref DataRow dr)
        {
            if (_dtGZ_YBDMB == null)
            {
                _dtGZ_YBDMB = RunSqlCommon.GetDataTableSql("SELECT * FROM GZ_YBDMB");
            }
            foreach (DataColumn c in dr.Table.Columns)
            {
                // Finds the code whose aaa100 is the column name uppercased with "PRM_" removed
                // and whose aaa102 is the current value; e.g. column prm_aka130 holding X searches
                // aaa100='AKA130' and aaa102='X'.
                var draws = _dtGZ_YBDMB.Select(string.Format("aaa100='{0}' and aaa102='{1}'", MyClass.SqlText(c.ColumnName.ToUpper().Replace("PRM_","")), MyClass.SqlText(dr[c.ColumnName].ToString())));
                if (draws.Length > 0)
                {
                    // The first match's aaa103 replaces the value; unmatched values stay
                    // unchanged.
                    dr[c.ColumnName] = draws[0]["aaa103"].ToString();
                }
            }
        }

        public void UpDm(ref DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                // A local is needed because an indexer cannot be passed by ref; the row object is
                // edited in place.
                UpDm(ref dr);
            }
        }

        /// <summary>
        /// 02修改个人密码
        /// </summary>
        public void GetYb02()
        {
            string strXml = XmlInput().OuterXml;
            object strLsh = string.Empty;
            object strOut1 = string.Empty;
            object strOut2 = string.Empty;
            if (Icall("02", strXml, ref strLsh, ref strOut1, ref strOut2,""))
            {
                ZnGeneral.JbMess("密码修改成功!");
            }
        }
        
        /// <summary>
        /// 44该接口为《打印结算发票》交易，必须调用医保接口，HIS根据返回内容打印结算发票。
        /// </summary>
        public void PrtJsd(DataRow drGrid)
        {
            // A null row does nothing.
            if (drGrid != null)
            {
                // An empty event id stops with a message and no call to the centre.
                if (string.IsNullOrEmpty(drGrid["prm_akc190"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                    return;
                }
                XmlDocument xmlDoc = XmlInput();
                Hashtable hsParam = new Hashtable();//键值，________硬件Key表字段名| 键值集合，后台参数，值可为：默认值/his字段名/...
                hsParam.Add("prm_akc190", "prm_akc190");   //本次医疗事件ID                        取医院核心交易基础数据（医院交易号：03）获取，需要HIS做登记
                hsParam.Add("prm_yka103", "prm_yka103");   //操作员编码                            取医院核心交易基础数据（医院交易号：03）获取
                hsParam.Add("prm_aka130", "prm_aka130");   //险种类型（通过HIS代码与险种对应表转换）   N取医院核心交易基础数据（医院交易号：03）获取
                hsParam.Add("prm_yab003", "prm_yab003");   //医疗机构编号(统筹区内、跨统筹区住院，HIS转换)    取医院核心交易基础数据（医院交易号：03）获取
                // The discharge time is read from the xx_swrq column; every other key reads a
                // column of the same name.
                hsParam.Add("prm_akc021", "xx_swrq");   //HIS出院时间                            HIS出院时间
                hsParam.Add("prm_ykb065", "prm_ykb065");    //就诊类型                              取医院核心交易基础数据（医院交易号：03）获取

                SetXmlAppendChild(ref xmlDoc, hsParam, drGrid);
                string strXml = xmlDoc.OuterXml;
                object strLsh = string.Empty;
                object strPageCtrl = string.Empty;
                object strOut = string.Empty;
                // The result is not checked here; Icall has already shown any failure message.
                Icall("44", strXml, ref strLsh, ref strPageCtrl, ref strOut,"");
            }
        }

        public void QueryJsd(DataRow drGrid)
        {
            if (drGrid != null)
            {
                if (string.IsNullOrEmpty(drGrid["prm_akc190"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                    return;
                }
                XmlDocument xmlDoc = XmlInput();
                Hashtable hsParam = new Hashtable();//键值，________硬件Key表字段名| 键值集合，后台参数，值可为：默认值/his字段名/...
                hsParam.Add("prm_akc190", "prm_akc190");   //本次医疗事件ID                        取医院核心交易基础数据（医院交易号：03）获取，需要HIS做登记
                hsParam.Add("prm_yka103", "prm_yka103");   //操作员编码                            取医院核心交易基础数据（医院交易号：03）获取
                hsParam.Add("prm_aka130", "prm_aka130");   //险种类型（通过HIS代码与险种对应表转换）   N取医院核心交易基础数据（医院交易号：03）获取
                hsParam.Add("prm_yab003", "prm_yab003");   //医疗机构编号(统筹区内、跨统筹区住院，HIS转换)    取医院核心交易基础数据（医院交易号：03）获取
                hsParam.Add("prm_ykb065", "prm_ykb065");    //就诊类型                              取医院核心交易基础数据（医院交易号：03）获取

                SetXmlAppendChild(ref xmlDoc, hsParam, drGrid);
                string strXml = xmlDoc.OuterXml;
                object strLsh = string.Empty;
                object strOut = string.Empty;
                object strBlog = string.Empty;

                // Transaction 59 returns its rows in the output XML of the fifth argument.
                if (Icall("59", strXml, ref strLsh, ref strOut, ref strBlog,""))
                {
                    DataTable dtPrint = GetXmlToDt(strBlog.ToString());
                    if (dtPrint != null && dtPrint.Rows.Count > 0)
                    {
                        // Only the first returned row is shown, in a modal dialog that is disposed
                        // after it closes.
                        FrmYbQuery.Frm住院结算信息查询 ff = new FrmYbQuery.Frm住院结算信息查询(dtPrint.Rows[0], drGrid);
                        ff.ShowDialog();
                        ff.Dispose();
                    }
                }
            }
        }

        public DataRow IsNull(BindingSource bs)
        {
            // Returns null after a message when there is no current row or it is not a
            // DataRowView.
            var bRow = bs.Current as DataRowView;
            if (bRow == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return null;
            }
            else
                return bRow.Row;
        }
        #endregion

        #region 中心和GZ业务库操作
        public void UpYbJs(string strZm, string strZyh, DataRow drRun, string strJsbh, string prm_aka130, string prm_ykb065)
        {
            // "Z" in either case selects the inpatient table; anything else selects the outpatient
            // table.
            string strYbTable = (strZm.ToUpper() == "Z") ? "GZ_YBJSZY" : "GZ_YBJSMZ";
            DataTable dt = MySql.GetDataTable("*", strYbTable, string.Format("zyh='{0}'", MyClass.SqlText(strZyh)));
            // The new row only takes the table's schema and is not added to dt; it is handed to
            // the insert or edit call below.
            DataRow yb = dt.NewRow();
            yb["zyh"] = strZyh;
            if (strZm.ToUpper() == "Z")
            {
                yb["prm_akc190"] = strJsbh;
            }
            yb["prm_aka130"] = prm_aka130;
            yb["prm_ykb065"] = prm_ykb065;
            // These fields are set before the copy loop, so a drRun column with the same name,
            // such as prm_aka130 or js, overwrites them.
            yb["js"] = 1;
            foreach (DataColumn c in dt.Columns)
            {
                if (drRun.Table.Columns.Contains(c.ColumnName))
                {
                    if (c.DataType == typeof(decimal))
                    {
                        // Decimal columns pass through GetValueDecimal; other columns copy the raw
                        // value.
                        yb[c.ColumnName] = ZnGeneral.GetValueDecimal(drRun[c.ColumnName]);
                    }
                    else
                    {
                        yb[c.ColumnName] = drRun[c.ColumnName];
                    }
                }
            }

            // Inserts when no record exists for zyh; otherwise the first existing record's ID is
            // copied so the edit updates that record.
            if (dt.Rows.Count == 0)
            {
                RunSqlCommon.RunDataAdd(yb);
            }
            else
            {
                yb["ID"] = dt.Rows[0]["ID"];
                RunSqlCommon.RunDataEdit(yb);
            }
        }

        /// <summary>
        /// 取消结算 门诊
        /// </summary>
        public bool CancelMzJs(string strZyh)
        {
            bool b = false;
            // A stored outpatient record must exist: with none, Rows[0] throws before any try
            // block.
            DataTable dt = MySql.GetDataTable("*", "GZ_YBJSMZ", string.Format("zyh='{0}'", MyClass.SqlText(strZyh)));
            XmlDocument xmlDoc = XmlInput();
            DataRow dr = dt.Rows[0];
            string[] key = { "prm_aae011", "prm_ykc141", "prm_aae036", "prm_aae013", "prm_akc190", "prm_yab003", "prm_aka130", "prm_yka103", "prm_ykb065", "prm_aac001" };
            // Values line up with the keys by position: a fixed code, the operator, the current
            // time, a fixed reason text, then six fields from the stored record.
            string[] val = { "01", MyClass._strCzy, ZnGeneral.GetDateTimeToString(DateTime.Now, 19), "费用有误", dr["prm_akc190"].ToString(), dr["prm_yab003"].ToString(), dr["prm_aka130"].ToString(), dr["prm_yka103"].ToString(),dr["prm_ykb065"].ToString(),dr["prm_aac001"].ToString() };
            NewXmlNode(ref xmlDoc, key, val);
            string strE2 = xmlDoc.OuterXml;
            object strLsh = string.Empty;
            object strPageCtrl = string.Empty;
            object strOut = string.Empty;
            // If transaction 42 fails, nothing else happens and false is returned; on success, the
            // serial number and verification code in the third and fourth arguments feed the
            // confirm or cancel call.
            if (Icall("42", strE2, ref strLsh, ref strPageCtrl, ref strOut,""))
            {
                try
                {
                    try
                    {
                        // The local record is reset only after the centre confirms. The success
                        // message and true result also wait for confirmation.
                        if (Iconfirm(strLsh, strPageCtrl))
                        {
                            CancelJs("M", strZyh);
                            // b is set only after CancelJs returns, so an exception there leaves
                            // it false and the catch below cancels the trade at the centre.
                            b = true;
                            ZnGeneral.JbMess("取消结算成功！");
                        }
                        else
                        {
                            //回滚
                            Icancel(strLsh);
                            ZnGeneral.JbMess("取消结算不成功，请重试!");
                        }
                    }
                    catch (Exception)
                    {
                        //回滚
                        Icancel(strLsh);
                        ZnGeneral.JbMess("取消结算不成功，请重试!");
                    }
                }
                catch (Exception ex)
                {
                    Icancel(strLsh);
                    ZnGeneral.JbMess(ex.Message);
                }
            }
            return b;
        }

        /// <summary>
        /// 取消结算
        /// </summary>
        /// <param name="strZm">Z:住院，其他:门诊</param>
        /// <param name="strZyh"></param>
        public void CancelJs(string strZm, string strZyh)
        {
            string strYbTable = (strZm.ToUpper() == "Z") ? "GZ_YBJSZY" : "GZ_YBJSMZ";
            // Setting js to 0 clears the flag UpYbJs sets to 1. The table name comes from the two
            // fixed values, and only zyh is quoted.
            RunSqlCommon.RunMysql(string.Format("UPDATE {0} set js=0 where zyh='{1}'", strYbTable, MyClass.SqlText(strZyh)));
        }
        #endregion
    }
}
