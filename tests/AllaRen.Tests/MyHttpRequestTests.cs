/*
 * MyHttpRequest as one browser session against an HttpListener on 127.0.0.1 that each test starts:
 * cookies, a POST body, redirects followed by hand, gzip, error statuses, images and file URIs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AllaRen;
using Xunit;

namespace AllaRen.Tests
{
    /// <summary>
    /// Each test gets its own listener on a free port. The server thread reads the body, records
    /// the request in seen, runs answer, then closes the response. Dispose closes the listener, so
    /// GetContext throws and the loop ends.
    /// </summary>
    public class MyHttpRequestTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string baseUrl;
        /// <summary>What the server saw: method, path, Cookie and Referer headers and the body.</summary>
        private readonly List<string> seen = new List<string>();
        /// <summary>
        /// Each test sets answer before its first request, and the server thread reads it anew for
        /// each request.
        /// </summary>
        private Action<HttpListenerContext> answer;

        public MyHttpRequestTests()
        {
            baseUrl = "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(baseUrl);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        // The body is read before answer runs, so seen holds what was posted.
                        string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                        // seen is written on the server thread and read by the test thread once
                        // HttpRequest returns.
                        lock (seen)
                            seen.Add(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " cookie=" + ctx.Request.Headers["Cookie"] + " referer=" + ctx.Request.Headers["Referer"] + " body=" + body);
                        answer(ctx);
                        // Closing here sends the response, so neither Write nor answer closes it.
                        ctx.Response.Close();
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        internal static int FreePort()
        {
            // Port 0 lets the system pick a free port, and the probe is stopped so that
            // HttpListener can take the port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static void Write(HttpListenerContext ctx, byte[] bytes)
        {
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        [Fact]
        public void SendsCookiesMergesSetCookieAndPostsABodyOnce()
        {
            answer = ctx =>
            {
                ctx.Response.AddHeader("Set-Cookie", "sid=abc; Path=/");
                Write(ctx, Encoding.UTF8.GetBytes("好"));
            };
            MyHttpCookie cookie = new MyHttpCookie();
            cookie.UpDate("a=1");
            MyHttpRequest request = new MyHttpRequest();
            request.Method = "POST";
            request.PostData = Encoding.UTF8.GetBytes("x=1");
            Assert.Equal("好", request.HttpRequest(baseUrl + "first", cookie));
            Assert.Null(request.PostData);
            request.Method = "GET";
            Assert.Equal("好", request.HttpRequest(baseUrl + "second", cookie));
            Assert.Equal(new[] { "POST /first cookie=a=1; referer= body=x=1", "GET /second cookie=a=1;sid=abc; referer= body=" }, seen);
        }

        [Fact]
        public void FollowsARedirectByHandAsGetWhenAllowed()
        {
            answer = ctx =>
            {
                if (ctx.Request.Url.AbsolutePath == "/from")
                {
                    ctx.Response.StatusCode = 302;
                    ctx.Response.AddHeader("Set-Cookie", "hop=1");
                    ctx.Response.RedirectLocation = "/to";
                }
                else
                    Write(ctx, Encoding.UTF8.GetBytes("arrived"));
            };
            MyHttpCookie cookie = new MyHttpCookie();
            MyHttpRequest request = new MyHttpRequest();
            request.Method = "POST";
            request.PostData = Encoding.UTF8.GetBytes("x=1");
            Assert.Equal(string.Empty, request.HttpRequest(baseUrl + "from", cookie));
            request.SetDefault();
            request.AllowAutoRedirect = true;
            request.Method = "POST";
            request.PostData = Encoding.UTF8.GetBytes("x=2");
            Assert.Equal("arrived", request.HttpRequest(baseUrl + "from", cookie));
            Assert.Equal("GET /to cookie=hop=1; referer=" + baseUrl + "from body=", seen[2]);
            Assert.Equal(new[] { baseUrl + "from", baseUrl + "to" }, request.RefererData.ConvertAll(r => r.Url));
            Assert.Equal("GET", request.Method);
            answer = ctx =>
            {
                ctx.Response.StatusCode = 302;
                ctx.Response.RedirectLocation = "/loop";
            };
            Assert.Equal(string.Empty, request.HttpRequest(baseUrl + "loop", cookie));
        }

        [Fact]
        public void DecodesGzipAndGivesEmptyTextForAnErrorStatus()
        {
            answer = ctx =>
            {
                if (ctx.Request.Url.AbsolutePath == "/broken")
                {
                    ctx.Response.StatusCode = 500;
                    Write(ctx, Encoding.UTF8.GetBytes("server error page"));
                    return;
                }
                MemoryStream packed = new MemoryStream();
                using (GZipStream gzip = new GZipStream(packed, CompressionMode.Compress))
                    gzip.Write(Encoding.UTF8.GetBytes("{\"ok\":true}"), 0, 11);
                ctx.Response.AddHeader("Content-Encoding", "gzip");
                Write(ctx, packed.ToArray());
            };
            MyHttpRequest request = new MyHttpRequest();
            Assert.Equal("{\"ok\":true}", request.HttpRequest(baseUrl + "packed"));
            // A 500 status gives empty text even though the response has a body.
            Assert.Equal(string.Empty, request.HttpRequest(baseUrl + "broken"));
        }

        [Fact]
        public void HttpRequestImgDecodesAnImageAndGivesNullForOtherData()
        {
            answer = ctx =>
            {
                ctx.Response.AddHeader("Set-Cookie", "img=1");
                // The Set-Cookie on an image reply is merged into the cookie, and text bytes give
                // null through the overload with no cookie.
                Write(ctx, ctx.Request.Url.AbsolutePath == "/pic.png" ? MyConvertClassTests.TestPng() : Encoding.UTF8.GetBytes("text"));
            };
            MyHttpCookie cookie = new MyHttpCookie();
            MyHttpRequest request = new MyHttpRequest();
            Assert.Equal(2, request.HttpRequestImg(baseUrl + "pic.png", cookie).Height);
            Assert.Equal("1", cookie.GetCookieValue("img"));
            Assert.Null(request.HttpRequestImg(baseUrl + "page.html"));
        }

        [Fact]
        public void HttpFileRequestReadsAFileUri()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[] { 1, 2, 3, 250 });
            try
            {
                MyHttpRequest request = new MyHttpRequest();
                // Byte 250 checks that bytes above ASCII come back unchanged, and an http URL
                // gives null.
                Assert.Equal(new byte[] { 1, 2, 3, 250 }, request.HttpFileRequest(new Uri(path).AbsoluteUri));
                Assert.Null(request.HttpFileRequest(baseUrl + "not-a-file"));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
