// Stand-in for the vendor's licence server: it refuses every activation request with HTTP 403, so
// the activation dialog can be checked without ever activating anything.
// Usage: LicenseServer.exe http://127.0.0.1:8099/activation/
using System;
using System.IO;
using System.Net;
using System.Text;

static class Program {
    static void Main(string[] args) {
        var listener = new HttpListener();
        listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:8099/activation/");
        listener.Start();
        Console.WriteLine("Licence server stand-in listening on " + string.Join(" ", listener.Prefixes));
        while (true) {
            HttpListenerContext context = listener.GetContext();
            string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            Console.WriteLine("{0} {1} {2} -> 403 refused", context.Request.HttpMethod, context.Request.Url.AbsolutePath, request);
            byte[] reply = Encoding.UTF8.GetBytes("The activation code was refused.");
            context.Response.StatusCode = 403;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }
    }
}
