// Stand-in for the remote connector service: answers GET /connector/v1/mobileconnections?SimId=<id>
// on 127.0.0.1 from the mobile connections held in a JSON file (an array of connection objects).
// Usage: ConnectorServer.exe <port> <connections.json>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ConnectorServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var connections = JArray.Parse(File.ReadAllText(args[1]));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                var request = context.Request;
                int status = 200;
                object body;
                string auth = request.Headers["Authorization"];
                if (auth == null || !auth.StartsWith("Bearer ", StringComparison.Ordinal))
                {
                    status = 401;
                    body = new { status = "error", message = "Authorization required" };
                }
                else if (request.HttpMethod != "GET" || request.Url.AbsolutePath != "/connector/v1/mobileconnections")
                {
                    status = 404;
                    body = new { status = "error", message = "Not found" };
                }
                else
                {
                    string simId = request.QueryString["SimId"];
                    var found = connections.Where(c => (string)c["SimId"] == simId).ToList();
                    if (found.Count == 0)
                    {
                        status = 404;
                        body = new { status = "error", message = "No mobile connection for SimId " + simId };
                    }
                    else
                    {
                        body = new { status = "ok", data = found };
                    }
                }
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
