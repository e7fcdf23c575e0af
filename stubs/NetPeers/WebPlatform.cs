// Stands in for the web platform's sw.aspx (not on this machine), the calls TelreBex's NYWebAPI
// makes: responderID=common&class=PlayerService&method=FindByDeviceId|GetAllPlayers&arguments=<JSON
// array>, posted as a form. It answers from its own list of players (a JSON file of players with
// their Attributes, such as player_local_ip), as JSON; an unknown device is null.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace NetPeers
{
    public class WebPlatform : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JArray players;

        /// <param name="prefix">The WebUrl TelreBex is given, e.g. http://127.0.0.1:9080/</param>
        public WebPlatform(string prefix, string playersFile)
        {
            players = JArray.Parse(File.ReadAllText(playersFile));
            listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Answer(string form)
        {
            var q = HttpUtility.ParseQueryString(form);
            JArray args = JArray.Parse(q["arguments"] ?? "[]");
            if (q["class"] != "PlayerService") return "null";
            switch (q["method"])
            {
                case "FindByDeviceId":
                    JToken p = players.FirstOrDefault(x => (string)x["DeviceId"] == (string)args[0]);
                    return p == null ? "null" : p.ToString();
                case "GetAllPlayers":
                    return players.ToString();
            }
            return "null";
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch { return; }
                string form;
                using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) form = r.ReadToEnd();
                if (form.Length == 0) form = c.Request.Url.Query.TrimStart('?');
                string reply = c.Request.Url.AbsolutePath.EndsWith("sw.aspx", StringComparison.OrdinalIgnoreCase) ? Answer(form) : "null";
                Console.WriteLine("web {0} -> {1}", HttpUtility.UrlDecode(form), reply.Replace(Environment.NewLine, " "));
                byte[] data = Encoding.UTF8.GetBytes(reply);
                c.Response.ContentType = "application/json; charset=utf-8";
                c.Response.OutputStream.Write(data, 0, data.Length);
                c.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
