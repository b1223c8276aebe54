// Stand-in for the game's web server (the back end behind the game's fixed host names): an HTTP
// server on 127.0.0.1, on a free port, that answers the game's form POSTs by path. Each path is a
// route, a handler of the posted fields that returns the text to answer; the routes are listed in
// the constructor and each lives in its own part of this class (GameServer.Social.cs: /social and
// /servertime; GameServer.Sync.cs: /candydatasync_new; GameServer.Banners.cs: /banners). The
// engine sends every WWW request here when GAME_SERVER_URL names Url.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public partial class GameServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly Dictionary<string, Func<Dictionary<string, string>, string>> routes = new Dictionary<string, Func<Dictionary<string, string>, string>>();
    readonly object sync = new object();

    /// <summary>The base URL the server answers on, e.g. http://127.0.0.1:40123/.</summary>
    public string Url { get; private set; }

    public GameServer()
    {
        routes["/social"] = Social;
        routes["/servertime"] = ServerTimeNow;
        routes["/candydatasync_new"] = CandyDataSync;
        routes["/banners"] = Banners;

        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = "http://127.0.0.1:" + port + "/";
        listener.Prefixes.Add(Url);
        listener.Start();
        new Thread(Serve) { IsBackground = true, Name = "Game server" }.Start();
    }

    void Serve()
    {
        while (listener.IsListening)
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
            string answer;
            int status = 200;
            Func<Dictionary<string, string>, string> route;
            if (routes.TryGetValue(context.Request.Url.AbsolutePath, out route))
            {
                Dictionary<string, string> form = ReadForm(context.Request);
                lock (sync)
                {
                    answer = route(form);
                }
            }
            else
            {
                status = 404;
                answer = "Not found";
            }
            byte[] body = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    static Dictionary<string, string> ReadForm(HttpListenerRequest request)
    {
        var form = new Dictionary<string, string>();
        string text;
        using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
        {
            text = reader.ReadToEnd();
        }
        foreach (string pair in text.Split('&'))
        {
            if (pair == "")
            {
                continue;
            }
            int eq = pair.IndexOf('=');
            string name = eq < 0 ? pair : pair.Substring(0, eq);
            string value = eq < 0 ? "" : pair.Substring(eq + 1);
            form[WebUtility.UrlDecode(name)] = WebUtility.UrlDecode(value);
        }
        return form;
    }

    static string Field(Dictionary<string, string> form, string name)
    {
        string value;
        return form.TryGetValue(name, out value) ? value : string.Empty;
    }

    public void Dispose()
    {
        listener.Close();
    }
}
