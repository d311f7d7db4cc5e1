/*
 * Sends HTTP requests whose settings (method, headers, timeout, body, referer, encoding) live in
 * instance fields and persist between calls, so one instance behaves like a small browser session.
 * HttpRequest returns response text, HttpRequestImg returns a decoded Image, and HttpFileRequest
 * returns raw bytes from a file URI. All three attach the MyHttpCookie string and the
 * ParameInfoList headers, and the two HTTP methods pass each Set-Cookie header to
 * MyHttpCookie.UpDate. A posted body is cleared once sent, and HttpRequest may change Method and
 * RefererUrl while following a redirect, so callers set these again before each request or call
 * SetDefault. MyIECookie reads cookies from the WinINet store.
 */
using System.IO.Compression;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Authentication;
using System.Text;
using System.Security.Cryptography;
using System;

namespace AllaRen
{
    public class MyHttpRequest
    {
        /// <summary>
        /// Sent as the User-Agent header by HttpRequest and HttpRequestImg; SetDefault leaves it
        /// unchanged.
        /// </summary>
        private string userAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/45.0.2454.101 Safari/537.36";
        public string UserAgent
        {
            get { return userAgent; }
            set { userAgent = value; }
        }

        /// <summary>
        /// Every HttpRequest call, including each redirect hop it follows, appends its URL and
        /// response text here. The list keeps growing until SetDefault or the setter clears it.
        /// </summary>
        private List<RefererInfo> refererData = new List<RefererInfo>();
        public List<RefererInfo> RefererData
        {
            get { return refererData; }
            set
            {
                // The setter copies the items into the existing list instead of replacing it, so a
                // reference obtained earlier from the getter sees the new contents; a null value
                // throws.
                refererData.Clear();
                refererData.AddRange(value.ToArray());
            }
        }

        /// <summary>
        /// 0 keeps the framework's default timeout; any other value is assigned to the request's
        /// Timeout in milliseconds.
        /// </summary>
        private int timeOut = 0;
        public int TimeOut
        {
            get { return timeOut; }
            set { timeOut = value; }
        }

        private string contentType = string.Empty;
        public string ContentType
        {
            get { return contentType; }
            set { contentType = value; }
        }

        private string method = "GET";
        public string Method
        {
            get { return method; }
            set { method = value; }
        }

        private string accept = "*/*";
        public string Accept
        {
            get { return accept; }
            set { accept = value; }
        }

        /// <summary>
        /// Applied to the request's ServicePoint, which is shared by requests to the same host, so
        /// it affects them as well.
        /// </summary>
        private bool expect100Continue = false;
        public bool Expect100Continue
        {
            get { return expect100Continue; }
            set { expect100Continue = value; }
        }

        private bool keepAlive = false;
        public bool KeepAlive
        {
            get { return keepAlive; }
            set { keepAlive = value; }
        }

        /// <summary>
        /// HttpRequest never lets the framework redirect and follows a Location header itself when
        /// this is true. HttpRequestImg passes the value straight to the framework instead.
        /// </summary>
        private bool allowAutoRedirect = false;
        public bool AllowAutoRedirect
        {
            get { return allowAutoRedirect; }
            set { allowAutoRedirect = value; }
        }

        /// <summary>
        /// Used only to decode response text in HttpRequest; request bodies go out as the bytes
        /// held in PostData.
        /// </summary>
        private System.Text.Encoding encoding = System.Text.Encoding.UTF8;
        public System.Text.Encoding Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }

        private string refererUrl = string.Empty;
        public string RefererUrl
        {
            get { return refererUrl; }
            set { refererUrl = value; }
        }

        /// <summary>
        /// The property stores a copy, and assigning null is ignored, so SetDefault is the way to
        /// drop a pending body. Each request method sets the field back to null after writing it,
        /// so a body is sent only once.
        /// </summary>
        private byte[] postData = null;
        public byte[] PostData
        {
            get { return postData; }
            set { if (value != null) postData = (byte[])value.Clone(); }
        }

        /// <summary>
        /// Extra request headers. Each one is assigned through the request's header indexer, so a
        /// name the framework reserves for its own properties, such as User-Agent or Referer, makes
        /// the indexer throw and the request method return its failure value.
        /// </summary>
        private List<MyParameInfo> parameInfoList = new List<MyParameInfo>();
        public List<MyParameInfo> ParameInfoList
        {
            get { return parameInfoList; }
            set
            {
                // Same copy-into-the-existing-list behaviour as RefererData.
                ParameInfoList.Clear();
                parameInfoList.AddRange(value.ToArray());
            }
        }


        /// <summary>
        /// Restores the per-request settings. Keep-alive becomes true here, whereas a new instance
        /// starts with false. UserAgent and Accept are left as they are.
        /// </summary>
        public void SetDefault()
        {
            timeOut = 0;
            method = "GET";
            contentType = string.Empty;
            expect100Continue = false;
            keepAlive = true;
            allowAutoRedirect = false;
            encoding = System.Text.Encoding.UTF8;
            refererUrl = string.Empty;
            postData = null;
            parameInfoList.Clear();
            refererData.Clear();
        }

        /// <summary>
        /// Returns the response body as text, or an empty string on any failure, so an error and an
        /// empty body look the same to the caller.
        /// </summary>
        public string HttpRequest(string Url, MyHttpCookie cookie = null, int redirectCount = 0)
        {
            //清除上传的文件流,避免内存被耗光  
            GC.Collect();

            HttpWebRequest request = null;
            HttpWebResponse response = null;

            try
            {
                //第一步判断是否为https请求  
                if (Url.ToLower().StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    // ServicePointManager's callback is process-wide. Once any https URL is
                    // requested, every later TLS connection in the process uses
                    // CheckValidationResult.
                    ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                }
                request = WebRequest.Create(new Uri(Url)) as HttpWebRequest;
                // For https connections the request adopts the ServicePoint's protocol version.
                if (request.ServicePoint.ConnectionName == "https")
                {
                    request.ProtocolVersion = request.ServicePoint.ProtocolVersion;
                }
                request.Proxy = null;
                request.ServicePoint.Expect100Continue = expect100Continue;
                // Framework redirects are always off here. A 3xx response is therefore returned
                // instead of followed, and the code below follows it so that each hop's Set-Cookie
                // reaches cookie.UpDate.
                request.AllowAutoRedirect = false;
                request.Method = method;
                request.Referer = refererUrl;
                if (timeOut != 0)
                    request.Timeout = timeOut;

                request.KeepAlive = keepAlive;
                request.UserAgent = userAgent;

                if (contentType != string.Empty)
                    request.ContentType = contentType;

                request.Accept = Accept;

                //公共Cookie
                if (cookie != null)
                {
                    // Replaces any Cookie header with the whole MyHttpCookie list.
                    request.Headers["Cookie"] = cookie.CookieStr;
                }

                if (parameInfoList.Count > 0)
                {
                    // Iterates over a copy of the list, so a change to ParameInfoList during the
                    // loop cannot break the enumeration.
                    foreach (MyParameInfo mp in parameInfoList.ToArray())
                    {
                        request.Headers[mp.Name] = mp.Value;
                    }
                }

                // A body is sent only for POST (any casing) with PostData set. Other methods
                // ignore PostData and leave it in place for a later POST.
                if (method.ToUpper() == "POST" && postData != null)
                {
                    // The default form content type is written back into the field, so later
                    // requests on this instance keep sending it until SetDefault clears it.
                    contentType = string.IsNullOrEmpty(contentType) ? "application/x-www-form-urlencoded" : contentType;
                    request.ContentType = contentType;
                    request.ContentLength = postData.Length;

                    Stream reqStream = request.GetRequestStream();
                    if (reqStream == null)
                        return string.Empty;

                    reqStream.Write(postData, 0, postData.Length);
                    reqStream.Close();

                    // Cleared after sending so that the next request, including a redirect hop,
                    // does not post the same body again.
                    postData = null;

                }


                try
                {
                    // GetResponse throws WebException for 4xx and 5xx statuses and for network
                    // errors; each of these ends in an empty string.
                    response = request.GetResponse() as HttpWebResponse;
                }
                catch (System.Exception ee)
                {
                    if (response != null)
                        response.Close();

                    if (request != null)
                        request.Abort();

                    return string.Empty;
                }

                if (response == null)
                {
                    return string.Empty;
                }

                if (cookie != null)
                {
                    // When several Set-Cookie headers arrive, the header collection joins them
                    // with commas; UpDate handles this by taking the name after the last comma.
                    string set_cookie = response.Headers["Set-Cookie"];
                    cookie.UpDate(set_cookie);
                }

                StreamReader reader = null;
                // Only gzip is decompressed; any other Content-Encoding is read exactly as it
                // arrives.
                if (response.ContentEncoding.ToLower().Contains("gzip"))
                {
                    reader = new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress), encoding);
                }
                else
                {
                    reader = new StreamReader(response.GetResponseStream(), encoding);
                }

                if (reader == null)
                {
                    return string.Empty;
                }

                string strinfo = string.Empty;
                try
                {
                    strinfo = reader.ReadToEnd();
                }
                catch (System.Exception ee)
                {
                    if (response != null)
                        response.Close();

                    if (request != null)
                        request.Abort();

                    return string.Empty;
                }

                reader.Close();

                // Recorded before redirect handling, so intermediate hops appear in RefererData
                // too.
                refererData.Add(new RefererInfo() { Url = Url, ResData = strinfo });

                // Manual redirect: switches to GET and sets the referer to the current URL. Both
                // changes stay on the instance after the call returns.
                if (response.Headers["Location"] != null && allowAutoRedirect)
                {
                    // A redirect loop ends as a failure after 50 hops, as the framework's own
                    // redirects do.
                    if (redirectCount >= 50)
                        return string.Empty;
                    method = "GET";
                    refererUrl = Url;
                    string tempurl = Url.Replace("//", "^");
                    if (tempurl.Contains("/"))
                        tempurl = tempurl.Substring(0, tempurl.IndexOf("/"));

                    string locationUrl = response.Headers["Location"];
                    locationUrl = locationUrl.ToLower().StartsWith("http") ? locationUrl : locationUrl.StartsWith("/") ? tempurl.Replace("^", "//") + locationUrl : new Uri(new Uri(Url), locationUrl).ToString();
                    // The text of the last hop in the chain is what the caller receives.
                    return HttpRequest(locationUrl, cookie, redirectCount + 1);
                }
                return strinfo;
            }
            catch (System.Exception ee)
            {
                return string.Empty;
            }
            finally
            {
                // Runs on every path, including after a successful read, because the text is
                // already held in strinfo.
                if (response != null)
                    response.Close();

                if (request != null)
                    request.Abort();
            }
        }

        /// <summary>
        /// Reads a resource through FileWebRequest, so only file URIs work; for other schemes the
        /// cast yields null, the next line throws, and the catch returns null. The byte array is
        /// sized from ContentLength, which for a file is its length.
        /// </summary>
        public byte[] HttpFileRequest(string Url, MyHttpCookie cookie = null)
        {
            byte[] result = null;

            try
            {
                //第一步判断是否为https请求  
                if (Url.ToLower().StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                }
                FileWebRequest request = WebRequest.Create(new Uri(Url)) as FileWebRequest;
                request.Proxy = null;
                request.Method = method;
                if (timeOut != 0)
                    request.Timeout = timeOut;

                request.ContentType = contentType;

                //第一步判断是否为https请求  
                if (Url.ToLower().StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                }

                //公共Cookie
                if (cookie != null)
                {
                    request.Headers["Cookie"] = cookie.CookieStr;
                }

                if (parameInfoList.Count > 0)
                {
                    foreach (MyParameInfo mp in parameInfoList.ToArray())
                    {
                        request.Headers[mp.Name] = mp.Value;
                    }
                }

                if (method.ToUpper() == "POST" && postData != null)
                {
                    request.ContentLength = postData.Length;
                    Stream reqStream = request.GetRequestStream();
                    reqStream.Write(postData, 0, postData.Length);
                    reqStream.Close();

                    postData = null;

                }

                FileWebResponse response = request.GetResponse() as FileWebResponse;

                if (response == null)
                {
                    return null;
                }

                Stream stream = response.GetResponseStream();     // 获取流数据

                result = new BinaryReader(stream).ReadBytes((int)response.ContentLength);

                stream.Close();
                if (response != null)
                    response.Close();

                if (request != null)
                    request.Abort();

                return result;

            }
            catch (System.Exception ee)
            {
                return null;
            }
        }

        /// <summary>
        /// Installed as the process-wide certificate callback. It returns true only for
        /// SslPolicyErrors.None, so a name mismatch, an untrusted chain or a missing certificate
        /// makes the request fail.
        /// </summary>
        private bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Downloads and decodes an image and returns null on any failure. Unlike HttpRequest, it
        /// hands allowAutoRedirect to the framework, so cookie.UpDate sees only the final
        /// response's Set-Cookie header, not those of intermediate redirects.
        /// </summary>
        public System.Drawing.Image HttpRequestImg(string Url, MyHttpCookie cookie = null)
        {
            HttpWebResponse response = null;
            HttpWebRequest request = null;
            try
            {
                //第一步判断是否为https请求  
                if (Url.ToLower().StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                }
                request = WebRequest.Create(new Uri(Url)) as HttpWebRequest;
                if (request.ServicePoint.ConnectionName == "https")
                {
                    request.ProtocolVersion = request.ServicePoint.ProtocolVersion;
                }
                request.Proxy = null;
                request.ServicePoint.Expect100Continue = expect100Continue;
                request.AllowAutoRedirect = allowAutoRedirect;
                request.Method = method;
                request.Referer = refererUrl;
                if (timeOut != 0)
                    request.Timeout = timeOut;

                request.KeepAlive = keepAlive;
                request.UserAgent = userAgent;
                // ContentType is assigned even when it is empty, and no default is supplied for a
                // posted body, so the field must already hold the right type.
                request.ContentType = contentType;
                request.Accept = Accept;

                //第一步判断是否为https请求  
                if (Url.ToLower().StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                }

                //公共Cookie
                if (cookie != null)
                {
                    request.Headers["Cookie"] = cookie.CookieStr;
                }

                if (parameInfoList.Count > 0)
                {
                    foreach (MyParameInfo mp in parameInfoList.ToArray())
                    {
                        request.Headers[mp.Name] = mp.Value;
                    }
                }

                if (method.ToUpper() == "POST" && postData != null)
                {
                    request.ContentLength = postData.Length;
                    Stream reqStream = request.GetRequestStream();
                    reqStream.Write(postData, 0, postData.Length);
                    reqStream.Close();

                    postData = null;

                }

                response = request.GetResponse() as HttpWebResponse;

                if (response == null)
                {
                    return null;
                }
                if (cookie != null)
                {
                    string set_cookie = response.Headers["Set-Cookie"];
                    cookie.UpDate(set_cookie);
                }
                // Image.FromStream throws ArgumentException when the data is not an image, and the
                // catch turns that into null. The image reads from a copy of the body, as GDI+
                // needs its stream open after the response is closed below.
                MemoryStream body = new MemoryStream();
                response.GetResponseStream().CopyTo(body);
                body.Position = 0;
                return System.Drawing.Image.FromStream(body);
            }
            catch
            {
                return null;
            }
            finally
            {
                if (response != null)
                    response.Close();

                if (request != null)
                    request.Abort();
            }
        }
    }
    /// <summary>
    /// One extra request header: Name is the header name and Value its text. It is serializable, so
    /// MyConvertClass.Clone can copy it.
    /// </summary>
    [Serializable]
    public class MyParameInfo
    {
        public string Name = string.Empty;
        public string Value = string.Empty;
    }
    /// <summary>
    /// Cookie jar kept as an ordered list of name/value pairs. HttpRequest and HttpRequestImg send
    /// CookieStr and pass each Set-Cookie header to UpDate.
    /// </summary>
    [Serializable]
    public class MyHttpCookie
    {
        [Serializable]
        public class CookieInfo
        {
            public string Name = string.Empty;
            public string Value = string.Empty;
        }

        public List<CookieInfo> CookieList = new List<CookieInfo>();
        public string CookieStr
        {
            get
            {
                // Joins every pair as name=value with no spaces and a trailing semicolon, so a=1
                // and b=2 give "a=1;b=2;", and an empty list gives an empty string. The private
                // setter does nothing.
                string cookiestr = string.Empty;
                foreach (CookieInfo cc in CookieList.ToArray())
                {
                    cookiestr = cookiestr + cc.Name + "=" + cc.Value + ";";
                }
                return cookiestr;
            }
            private set { }
        }

        /// <summary>
        /// Merges a raw Set-Cookie header into CookieList: an existing name gets the new value in
        /// place, and a new name is appended. Null, empty or '='-free input changes nothing.
        /// </summary>
        public void UpDate(string Cookie_str)
        {
            if (string.IsNullOrEmpty(Cookie_str))
                return;

            if (!Cookie_str.Contains("="))
                return;

            Cookie_str = Cookie_str.Replace("\r\n", string.Empty);

            string tempname = string.Empty;

            string tempvalue = string.Empty;

            string tempstr = string.Empty;

            int index = -1;

            // Each ';' segment is reduced to its name=value part. For two headers joined by a
            // comma, "a=1; Path=/, b=2; Domain=x": "a=1" adds a. " Path=/, b=2" loses its prefix
            // to become "/, b=2", and its name part "/, b" is cut after the last comma and
            // trimmed to "b", which gets 2. " Domain=x" becomes "x", has no '=' and is skipped.
            foreach (string str in Cookie_str.Split(';'))
            {
                tempstr = str;

                // Each attribute is removed by keeping only what follows its key. Only the
                // spellings listed here are matched; other casings pass through untouched.
                if (tempstr.Contains("domain="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("domain=") + "domain=".Length);

                if (tempstr.Contains("Domain="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("Domain=") + "Domain=".Length);

                if (tempstr.Contains("DOMAIN="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("DOMAIN=") + "DOMAIN=".Length);

                if (tempstr.Contains("path="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("path=") + "path=".Length);

                if (tempstr.Contains("Path="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("Path=") + "Path=".Length);

                if (tempstr.Contains("PATH="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("PATH=") + "PATH=".Length);

                if (tempstr.Contains("expires="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("expires=") + "expires=".Length);

                if (tempstr.Contains("Expires="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("Expires=") + "Expires=".Length);

                if (tempstr.Contains("EXPIRES="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("EXPIRES=") + "EXPIRES=".Length);

                if (tempstr.Contains("max-age="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("max-age=") + "max-age=".Length);

                if (tempstr.Contains("Max-age="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("Max-age=") + "Max-age=".Length);

                if (tempstr.Contains("Max-Age="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("Max-Age=") + "Max-Age=".Length);

                if (tempstr.Contains("MAX-AGE="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("MAX-AGE=") + "MAX-AGE=".Length);

                if (tempstr.Contains("SameSite="))
                    tempstr = tempstr.Substring(tempstr.IndexOf("SameSite=") + "SameSite=".Length);

                // Flags such as Secure or HttpOnly, and attribute values left after stripping,
                // contain no '=' and are skipped.
                if (!tempstr.Contains("="))
                    continue;

                tempname = tempstr.Substring(0, tempstr.IndexOf("="));
                // The name is trimmed after the comma cut, so " b" and "b" are the same entry.
                if (tempname.Contains(",")) tempname = tempname.Substring(tempname.LastIndexOf(",") + 1);
                tempname = tempname.Trim();

                // The value is everything after the first '=', so a value that itself contains '='
                // is kept whole.
                tempvalue = tempstr.Substring(tempstr.IndexOf("=") + 1);

                index = -1;

                // Lookup and insert happen together under this lock, so two concurrent UpDate
                // calls cannot both add the same name.
                lock(CookieList)
                {
                   
                    index = CookieList.FindIndex(c => c.Name == tempname);//检测是否已有值

                    if (index >= 0 && index < CookieList.Count)
                    {

                        CookieList[index].Value = tempvalue;
                    }
                    else
                    {
                        CookieList.Add(new CookieInfo() { Name = tempname, Value = tempvalue });
                    }
                }
                

            }
        }

        /// <summary>
        /// Returns the value of the first cookie whose trimmed name equals the trimmed argument, or
        /// an empty string when none matches. A missing cookie and an empty value therefore look
        /// the same.
        /// </summary>
        public string GetCookieValue(string CookieName)
        {
            CookieInfo cookie = CookieList.Find(s => s.Name.Trim() == CookieName.Trim());

            if (cookie == null)
                return string.Empty;

            return cookie.Value;
        }
    }

    /// <summary>
    /// One entry of RefererData: the requested URL and the full response text HttpRequest read from
    /// it.
    /// </summary>
    public class RefererInfo
    {
        public string Url = string.Empty;
        public string ResData = string.Empty;
    }

    /// <summary>
    /// Reads the cookies stored for a URL in the WinINet cookie store through a platform call.
    /// </summary>
    public class MyIECookie
    {
        //http://msdn.microsoft.com/en-us/library/ms537197%28v=vs.85%29.aspx  

        //Declare the variables and data structures  
        [System.Runtime.InteropServices.DllImport("wininet.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern bool InternetGetCookieEx(string pchURL, string pchCookieName, System.Text.StringBuilder pchCookieData, ref uint pcchCookieData, int dwFlags, IntPtr lpReserved);

        public static string GetCookieString(string url)
        {
            // Determine the size of the cookie
            uint datasize = 256;
            System.Text.StringBuilder cookieData = new System.Text.StringBuilder((int)datasize);
            // Starts with a 256-character buffer. If the call fails, datasize is expected to hold
            // the required size, and a second call is made with a buffer of that size. Returns
            // null if the second call also fails, otherwise the cookie text for url.
            if (!InternetGetCookieEx(url, null, cookieData, ref datasize, 0x00002000, IntPtr.Zero))
            {
                if (datasize < 0)
                    return null;
                // Allocate stringbuilder large enough to hold the cookie  
                cookieData = new System.Text.StringBuilder((int)datasize);
                if (!InternetGetCookieEx(
                    url,
                    null, cookieData,
                    ref datasize,
                    0x00002000,
                    IntPtr.Zero))
                    return null;
            }

            return cookieData.ToString();
        }
    }
}
