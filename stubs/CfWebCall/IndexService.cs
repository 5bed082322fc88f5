// Stand-in for the outpatient record-template web service ("Index", SOAP 1.1, namespace http://tempuri.org/) that 011
// CfWebCall's proxy calls: it listens on 127.0.0.1 and answers the review screen's two calls from the template table
// QUERY_CFBLMB of the program's database (dbconfig.ini beside it): GetMzblSh(id) gives that template, ShMzbl(table) records
// its review (reviewer and state). The other operations of the service answer a SOAP fault.
// Usage: mono CfWebCallStub.exe [port=14391]   (address: http://127.0.0.1:<port>/CfWebCall/Index.asmx)
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

static class IndexService
{
    const string Ns = "http://tempuri.org/";
    static string conn;

    static int Main(string[] args)
    {
        string port = args.Length > 0 ? args[0] : "14391";
        conn = Connection(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbconfig.ini"));
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/CfWebCall/");
        listener.Start();
        Console.WriteLine("template service stand-in on http://127.0.0.1:" + port + "/CfWebCall/Index.asmx");
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            try { Answer(ctx); }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
        }
    }

    /// <summary>The SQL Server connection of dbconfig.ini (local=host,port; SaName; SaPass; DataName).</summary>
    static string Connection(string ini)
    {
        var v = File.ReadAllLines(ini).Select(l => l.Split(new[] { '=' }, 2)).Where(p => p.Length == 2).ToDictionary(p => p[0].Trim(), p => p[1].Trim());
        return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}", v["local"], v["DataName"], v["SaName"], v["SaPass"]);
    }

    static void Answer(HttpListenerContext ctx)
    {
        var doc = new XmlDocument();
        using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) doc.LoadXml(r.ReadToEnd());
        XmlElement call = doc.DocumentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/").Cast<XmlElement>().First()
            .ChildNodes.OfType<XmlElement>().First();
        var body = new StringBuilder();
        int status = 200;
        using (var w = XmlWriter.Create(body, new XmlWriterSettings { OmitXmlDeclaration = true }))
        {
            w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
            w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
            switch (call.LocalName)
            {
                case "GetMzblSh":
                    DataTable dt = Query("select * from QUERY_CFBLMB where ID = @id", new SqlParameter("@id", Number(Arg(call, "id"))));
                    w.WriteStartElement("GetMzblShResponse", Ns);
                    new XmlSerializer(typeof(DataTable), new XmlRootAttribute("GetMzblShResult") { Namespace = Ns }).Serialize(w, dt);
                    w.WriteEndElement();
                    break;
                case "ShMzbl":
                    XmlElement table = call.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "table");
                    var rows = (DataTable)new XmlSerializer(typeof(DataTable), new XmlRootAttribute("table") { Namespace = Ns }).Deserialize(new XmlNodeReader(table));
                    foreach (DataRow dr in rows.Rows)
                        Run("update QUERY_CFBLMB set SHRID = @shrid, SHRXM = @shrxm, ZT = @zt where ID = @id", new SqlParameter("@shrid", dr["SHRID"]),
                            new SqlParameter("@shrxm", dr["SHRXM"]), new SqlParameter("@zt", dr["ZT"]), new SqlParameter("@id", dr["ID"]));
                    w.WriteElementString("ShMzblResponse", Ns, "");
                    break;
                default:
                    status = 500;
                    w.WriteStartElement("soap", "Fault", "http://schemas.xmlsoap.org/soap/envelope/");
                    w.WriteElementString("faultcode", "soap:Client");
                    w.WriteElementString("faultstring", "服务器无法识别操作 " + call.LocalName);
                    w.WriteEndElement();
                    break;
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }
        byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + body);
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        ctx.Response.ContentLength64 = bytes.Length;
        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        ctx.Response.Close();
    }

    static string Arg(XmlElement call, string name)
    {
        XmlElement e = call.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == name);
        return e == null ? "" : e.InnerText;
    }

    static object Number(string s)
    {
        int i;
        return int.TryParse(s.Trim(), out i) ? (object)i : DBNull.Value;
    }

    static DataTable Query(string sql, params SqlParameter[] p)
    {
        using (var cn = new SqlConnection(conn))
        using (var da = new SqlDataAdapter(sql, cn))
        {
            da.SelectCommand.Parameters.AddRange(p);
            var dt = new DataTable("QUERY_CFBLMB");
            da.Fill(dt);
            return dt;
        }
    }

    static void Run(string sql, params SqlParameter[] p)
    {
        using (var cn = new SqlConnection(conn))
        using (var cmd = new SqlCommand(sql, cn))
        {
            cmd.Parameters.AddRange(p);
            cn.Open();
            cmd.ExecuteNonQuery();
        }
    }
}
