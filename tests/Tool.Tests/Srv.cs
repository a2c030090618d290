/*
 * Starts a small HTTP server on a free loopback port that answers from a fixed path table on a
 * background loop, records each requested path, and stops when disposed; the assembly attribute
 * runs tests one at a time, so a shared switch such as the one flipped in the parser tests cannot
 * leak into another test.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tool.Tests
{
    /// <summary>
    /// Serves files (path to content type and text, in the content type's charset) on 127.0.0.1;
    /// any other path is a 404.
    /// </summary>
    sealed class Srv : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public Srv(Dictionary<string, (string Type, string Text)> files)
        {
            // Binding to port 0 lets the system pick a free port, and the socket is stopped right
            // away so HttpListener can claim that port.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            this.Url = $"http://127.0.0.1:{((IPEndPoint)tcp.LocalEndpoint).Port}/";
            tcp.Stop();
            this.listener.Prefixes.Add(this.Url);
            this.listener.Start();
            Task.Run(() =>
            {
                while (this.listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // Closing the listener makes GetContext throw, which ends the loop.
                    try { ctx = this.listener.GetContext(); }
                    catch (Exception) { return; }
                    // Hits is written on the loop thread and may be read from other threads, hence
                    // the lock.
                    lock (this.Hits) this.Hits.Add(ctx.Request.Url.AbsolutePath);
                    var found = files.TryGetValue(ctx.Request.Url.AbsolutePath, out var file);
                    // Takes the text after the first '=', so "text/html; charset=iso-8859-1" gives
                    // iso-8859-1; a type without a charset, and the 404 page, are encoded as
                    // UTF-8.
                    var charset = found && file.Type.Contains("charset=") ? file.Type.Split('=')[1] : "utf-8";
                    var bytes = Encoding.GetEncoding(charset).GetBytes(found ? file.Text : "<html>404</html>");
                    ctx.Response.StatusCode = found ? 200 : 404;
                    ctx.Response.ContentType = found ? file.Type : "text/html";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        public string Url { get; }

        public List<string> Hits { get; } = new List<string>();

        public void Dispose() => this.listener.Close();
    }
}
