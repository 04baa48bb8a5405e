// Stand-in for the releases server that the About box's update check asks
// (http://updates.example/releases), which can't be had here. Usage: UpdateServer <port> <release>.
// Reached as the program's HTTP proxy, it answers a GET of .../releases with 302 Found and the
// Location http://updates.example/releases/<release>, as the real server points at the newest release.
using System;
using System.Net;

namespace UpdateServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("releases server on port " + args[0] + ", newest release " + args[1]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpListenerResponse response = context.Response;
                if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/releases"))
                {
                    response.StatusCode = 302;
                    response.RedirectLocation = "http://updates.example/releases/" + args[1];
                }
                else response.StatusCode = 404;
                response.Close();
            }
        }
    }
}
