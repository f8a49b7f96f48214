// Stand-in for the shop's online service (sync of products, customers and repair orders, help and news).
// Usage: mono OnlineServer.exe [port] [key]  -- listens on http://127.0.0.1:port/ (default 8765).
//   POST /api/{kind}?key=K   body: JSON array of records; stored in memory, answers {"count":n}
//   GET  /api/{kind}/count   answers {"count":n}: how many records of that kind it holds (help, news, products ...)
//   GET  /{kind}             an HTML page listing the records of that kind (the help and order pages)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace OnlineServer
{
    public static class Program
    {
        static readonly Dictionary<string, List<Dictionary<string, object>>> Store = new Dictionary<string, List<Dictionary<string, object>>>();
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8765";
            string key = args.Length > 1 ? args[1] : "";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("OnlineServer listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Handle(context, key);
                }
                catch (Exception ex)
                {
                    Reply(context, 400, "application/json", Json.Serialize(new { error = ex.Message }));
                }
            }
        }

        static List<Dictionary<string, object>> Kind(string kind)
        {
            List<Dictionary<string, object>> rows;
            if (!Store.TryGetValue(kind, out rows))
                Store[kind] = rows = new List<Dictionary<string, object>>();
            return rows;
        }

        static void Handle(HttpListenerContext context, string key)
        {
            var parts = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            lock (Store)
            {
                if (parts[0] == "api" && parts.Length == 2 && context.Request.HttpMethod == "POST")
                {
                    if (key != "" && context.Request.QueryString["key"] != key)
                    {
                        Reply(context, 403, "application/json", Json.Serialize(new { error = "bad key" }));
                        return;
                    }
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    var rows = Json.Deserialize<List<Dictionary<string, object>>>(body);
                    Kind(parts[1]).AddRange(rows);
                    Console.WriteLine("stored " + rows.Count + " " + parts[1]);
                    Reply(context, 200, "application/json", Json.Serialize(new { count = rows.Count }));
                }
                else if (parts[0] == "api" && parts.Length == 3 && parts[2] == "count")
                {
                    Reply(context, 200, "application/json", Json.Serialize(new { count = Kind(parts[1]).Count }));
                }
                else
                {
                    var html = new StringBuilder("<html><body><h1>" + HttpUtility.HtmlEncode(parts[0]) + "</h1><ul>");
                    foreach (var row in Kind(parts[0]))
                        html.Append("<li>" + HttpUtility.HtmlEncode(string.Join(", ", row.Select(p => p.Key + "=" + p.Value))) + "</li>");
                    Reply(context, 200, "text/html; charset=utf-8", html.Append("</ul></body></html>").ToString());
                }
            }
        }

        static void Reply(HttpListenerContext context, int status, string type, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }
    }
}
