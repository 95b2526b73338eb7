// Stand-in for the exam system's interface server, which both programs call through their
// BLL.GawSyncTrans. It answers the interface's POSTs (jkid, jkxlh, xml_doc) on 127.0.0.1 with
// the interface's XML reply, each computed from the request's fields and from the data files
// beside it: examiners.xml, results.xml and templates.xml, written in the reply format itself,
// so that XmlOutInfo reads them (its values are URL-decoded: a '+' is stored as %2B).
// A result carries two marks: ksyqm, the examiners' signature (GAS_WG012/GAS_WG002 show it as
// t_ischeck), and xyqr, the student's confirmation (GAS_WG003 shows it as t_ischeck).
// GAS_WG004 sets one of them in memory, for as long as the server runs.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using DorsaVo.BaseCom.Model;

namespace GawServer
{
    public class InterfaceServer
    {
        /// <summary>The port of the programs' config.txt (jkurl).</summary>
        public const int DefaultPort = 9101;

        private readonly HttpListener listener = new HttpListener();
        private readonly List<BaseDataModel> examiners;
        private readonly List<BaseDataModel> results;
        private readonly List<BaseDataModel> templates;

        public InterfaceServer(int port, string dataDir)
        {
            examiners = Load(dataDir, "examiners.xml");
            results = Load(dataDir, "results.xml");
            templates = Load(dataDir, "templates.xml");
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            new InterfaceServer(port, AppDomain.CurrentDomain.BaseDirectory).Start();
            Console.WriteLine("GawServer listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private static List<BaseDataModel> Load(string dataDir, string fileName)
        {
            return new XmlOutInfo(File.ReadAllText(Path.Combine(dataDir, fileName), Encoding.UTF8)).RowList;
        }

        /// <summary>Answers one request at a time, so the marks need no lock.</summary>
        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                XmlOutInfo reply;
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    NameValueCollection form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
                    reply = Answer(form["jkid"], new XmlInInfo(form["xml_doc"]));
                }
                catch (Exception ex)
                {
                    reply = Refuse(ex.Message);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString());
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private XmlOutInfo Answer(string jkid, XmlInInfo request)
        {
            string sfzmhm = request.GetValue("sfzmhm");
            Predicate<BaseDataModel> sameSubjectAndDay = r => r.GetValueStr("kskm") == request.GetValue("kskm")
                && r.GetValueStr("ksrq") == request.GetValue("ksrq");
            Predicate<BaseDataModel> sameExam = r => r.GetValueStr("sfzmhm") == sfzmhm && sameSubjectAndDay(r);
            switch (jkid)
            {
                case "GAS_WG001":
                    return Rows(examiners, null);
                case "GAS_WG012":
                    return Rows(results.FindAll(r => r.GetValueStr("ksy1_sfzmhm") == sfzmhm && sameSubjectAndDay(r)), "ksyqm");
                case "GAS_WG002":
                    BaseDataModel result = results.Find(sameExam);
                    return Rows(result == null ? new List<BaseDataModel>() : new List<BaseDataModel> { result }, "ksyqm");
                case "GAS_WG003":
                    List<BaseDataModel> rows = results.FindAll(r => r.GetValueStr("sfzmhm") == sfzmhm);
                    if (rows.Count == 0) return Refuse("没有该考生的考试信息：" + sfzmhm);
                    XmlOutInfo reply = Rows(rows, "xyqr");
                    BaseDataModel template = templates.Find(t => t.GetValueStr("sfzmhm") == sfzmhm);
                    if (template != null) reply.SetHeadValue("zwtzm", template.GetValueStr("zwtzm"));
                    return reply;
                case "GAS_WG004":
                    BaseDataModel signed = results.Find(r => sameExam(r) && r.GetValueStr("lsh") == request.GetValue("lsh"));
                    if (signed == null) return Refuse("没有对应的考试成绩：" + request.GetValue("lsh"));
                    // The examiners' call names the signing examiner; the student's call doesn't.
                    signed.SetColumnValue(request.GetValue("ksy1_sfzmhm") != "" ? "ksyqm" : "xyqr", "1");
                    return Rows(new List<BaseDataModel>(), null);
                default:
                    return Refuse("不支持的接口：" + jkid);
            }
        }

        /// <summary>A success reply with a copy of each row, its t_ischeck taken from the named mark.</summary>
        private static XmlOutInfo Rows(List<BaseDataModel> rows, string mark)
        {
            XmlOutInfo reply = new XmlOutInfo { Code = "1", Message = "成功" };
            foreach (BaseDataModel row in rows)
            {
                BaseDataModel copy = new BaseDataModel();
                row.columnDataList.ForEach(c => copy.SetColumnValue(c.Name, c.Value));
                if (mark != null) copy.SetColumnValue("t_ischeck", row.GetValueStr(mark));
                reply.RowList.Add(copy);
            }
            return reply;
        }

        private static XmlOutInfo Refuse(string message)
        {
            return new XmlOutInfo { Code = "0", Message = message };
        }
    }
}
