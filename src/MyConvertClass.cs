/*
 * Static helpers for small conversions: MD5 hex digests, deep copies through binary serialization,
 * Unix timestamps in seconds or milliseconds counted from the epoch shifted into local time,
 * Base64 to Image, URL encoding, cutting text between markers, and stripping HTML tags. The two
 * multipart builders read the whole file through ReadFile_ and take its extension with
 * SubString_Last. They then lay out the form fields and the file bytes as one ISO-8859-1 byte
 * array, ready to post. No method keeps state between calls, so they can be called in any order.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Text;
using System.Web.Security;
using System.Web;
using System;

namespace AllaRen
{
    public class MyConvertClass
    {
        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <param name="code">加密位数16或32</param>
        /// <returns>MD5结果</returns>
        public static string md5(string str, int code)
        {
            // HashPasswordForStoringInConfigFile returns the digest as 32 uppercase hex digits,
            // and both branches lower-case it. Substring(8, 16) keeps the 16 characters at
            // zero-based positions 8 through 23. Any code other than 16, including 32 or 0, gives
            // the full 32-character form.
            if (code == 16)
            {
                //16位MD5加密（取32位加密的9~25字符） 
                return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower().Substring(8, 16);
            }
            else
            {
                //32位加密
                return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower();
            }
        }

        /// <summary>
        /// Deep-copies the whole object graph by writing it to memory with BinaryFormatter and
        /// reading it back. Every type in the graph must be marked [Serializable], otherwise
        /// Serialize throws and nothing is returned; MyParameInfo and MyHttpCookie carry that
        /// attribute.
        /// </summary>
        public static T Clone<T>(T RealObject)
        {
            using (Stream objectStream = new MemoryStream())
            {
                //利用 System.Runtime.Serialization序列化与反序列化完成引用对象的复制  
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(objectStream, RealObject);
                // Serialize leaves the position at the end of the stream; without rewinding,
                // Deserialize would find no data and throw.
                objectStream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(objectStream);
            }
        }


        public static long UNIX_TIMESTAMP_13(DateTime time)
        {
            // The epoch is shifted into the machine's local time zone, so the count starts at the
            // local equivalent of the epoch and time is expected in local time too. Ticks are 100
            // ns, so dividing the difference by 10000 gives milliseconds: a time 1.5 s after that
            // local epoch yields 1500.
            DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));

            long ts1 = (time.Ticks - dt.Ticks) / 10000;
            return ts1;
        }

        public static long UNIX_TIMESTAMP_10(System.DateTime time)
        {
            DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));

            // This is the same difference as in UNIX_TIMESTAMP_13, divided again by 1000. Integer
            // division drops the fraction, so 1999 ms becomes 1, and times before the epoch round
            // toward zero.
            long ts1 = (time.Ticks - dt.Ticks) / 10000 / 1000;
            return ts1;
        }

        public static DateTime ConvertLongDateTime10(long d)
        {
            // Inverse of UNIX_TIMESTAMP_10: adds d seconds to the epoch taken in local time, so d
            // = 90 gives that local epoch plus 1 min 30 s.
            DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddSeconds(d);

            return dt;
        }
        public static DateTime ConvertLongDateTime13(long d)
        {
            // Inverse of UNIX_TIMESTAMP_13: d = 1500 gives the local epoch plus 1.5 s. A d that
            // pushes the result beyond the DateTime range makes AddMilliseconds throw
            // ArgumentOutOfRangeException.
            DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddMilliseconds(d);

            return dt;
        }
  
        public static System.Drawing.Image Base64ToImage(string Base64Str)
        {
            // Returns null for null or empty input. It also returns null for text that is not
            // valid Base64 and for bytes GDI+ cannot read as an image, because the bare catch
            // turns every failure into null.
            if (string.IsNullOrEmpty(Base64Str))
                return null;

            byte[] b = null;
            try
            {
                b = Convert.FromBase64String(Base64Str);
                // The stream stays open, as GDI+ reads from it for the image's whole lifetime.
                MemoryStream ms = new MemoryStream(b);
                return System.Drawing.Image.FromStream(ms);
            }
            catch { return null; }
            finally
            {
                if (b != null)
                    b = null;
            }
        }



        /// <summary>
        /// Url编码处理
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <returns>Url编码处理后的结果</returns>
        public static string UrlEncoding(string str, Encoding encoding)
        {
            // Each character is turned into bytes with the given encoding and percent-escaped, and
            // spaces become '+'. The caller must therefore pass the encoding the server expects.
            return HttpUtility.UrlEncode(str, encoding);
        }

        /// <summary>
        /// Url解码处理
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <returns>Url解码处理后的结果</returns>
        public static string UrlDeCode(string str, Encoding encoding)
        {
            // Decodes %XX sequences as bytes in the given encoding and '+' as a space; the
            // encoding must match the one that produced the text.
            return HttpUtility.UrlDecode(str, encoding);
        }

        /// <summary>
        /// 获取截取字符串,截取startstr和endstr中间的内容（取找到的第一个值）
        /// </summary>
        /// <param name="res">原始字符串</param>
        /// <param name="startstr">开始字符串</param>
        /// <param name="endstr">结束字符串</param>
        public static string SubString(string res, string startstr, string endstr)
        {
            // Null or empty input returns an empty string. For res "id=[42];x=[7]" with "[" and
            // "]", the text is first cut after the first "[" to "42];x=[7]", then before the first
            // "]" to "42". A start marker that is absent keeps the text from its beginning, and an
            // absent end marker keeps it to its end, so a missing marker returns more text rather
            // than nothing.
            if (string.IsNullOrEmpty(res))
                return string.Empty;

            string returntxt = res;
            // An empty startstr skips this cut. Contains("") is always true, so the IsNullOrEmpty
            // test is what stops it.
            if (returntxt.Contains(startstr) && !string.IsNullOrEmpty(startstr))
                returntxt = returntxt.Substring(returntxt.IndexOf(startstr) + startstr.Length);

            if (returntxt.Contains(endstr) && !string.IsNullOrEmpty(endstr))
            {
                try
                {
                    returntxt = returntxt.Substring(0, returntxt.IndexOf(endstr));
                }
                catch
                {
                    // Fallback cut: endstr is replaced with '|' and the first piece is kept, so a
                    // '|' already in the text also ends the result.
                    string[] str = returntxt.Replace(endstr, "|").Split('|');
                    if (str.Length > 0)
                        returntxt = str[0];
                }
            }

            return returntxt;
        }

        public static string SubString_Last(string res, string startstr, string endstr)
        {
            // Like SubString, except the start marker is searched from the end; the end marker is
            // still the first one after it. SubString_Last("C:\a.b\pic.png", ".", "") gives "png",
            // which is how the multipart builders get the extension. A path with no dot comes back
            // whole.
            if (string.IsNullOrEmpty(res))
                return string.Empty;

            string returntxt = res;
            if (returntxt.Contains(startstr) && !string.IsNullOrEmpty(startstr))
                returntxt = returntxt.Substring(returntxt.LastIndexOf(startstr) + startstr.Length);

            if (returntxt.Contains(endstr) && !string.IsNullOrEmpty(endstr))
                returntxt = returntxt.Substring(0, returntxt.IndexOf(endstr));

            return returntxt;
        }

        public static string SubString_Last_Last(string res, string startstr, string endstr)
        {
            // Both markers are searched from the end. For "f(g(x)) y)" with "(" and ")", the text
            // after the last "(" is "x)) y)", and cutting at its last ")" leaves "x)) y".
            if (string.IsNullOrEmpty(res))
                return string.Empty;

            string returntxt = res;
            if (returntxt.Contains(startstr) && !string.IsNullOrEmpty(startstr))
                returntxt = returntxt.Substring(returntxt.LastIndexOf(startstr) + startstr.Length);

            if (returntxt.Contains(endstr) && !string.IsNullOrEmpty(endstr))
                returntxt = returntxt.Substring(0, returntxt.LastIndexOf(endstr));

            return returntxt;
        }

        /// <summary>
        /// Builds a complete multipart/form-data body that uploads the file at picpath in one
        /// chunk. It differs from getMultipartContent only in sending "doc" as mediatype, and it
        /// still labels the file image/&lt;extension&gt;. Returns null when the file does not
        /// exist. The same boundary must appear in the Content-Type header of the request that
        /// posts these bytes.
        /// </summary>
        public static byte[] getMultipartContentGif(string picpath, string picname, string uin, string sid, string skey, string DeviceID, string ClientMediaId, string boundary, string ticket)
        {

            if (!System.IO.File.Exists(picpath))
            {
                return null;
            }

            // ReadFile_ returns null when reading fails, and so does this method.
            byte[] bs = ReadFile_(picpath);

            if (bs == null)
                return null;

            // ISO-8859-1 maps every byte 0–255 to exactly one character and back, so the file
            // bytes pass through the StringBuilder unchanged. UTF-8 would alter bytes above 127.
            string iso = "iso-8859-1";
            // picname goes out as its UTF-8 bytes, so a Chinese file name keeps its characters.
            picname = Encoding.GetEncoding(iso).GetString(Encoding.UTF8.GetBytes(picname));
            // Each part opens with "--" plus the boundary, and the body ends with "--" plus the
            // boundary plus "--". AppendLine ends every line with Environment.NewLine, which on
            // Windows is the CRLF that multipart requires.
            string boundarys = string.Format("--{0}", boundary);

            string boundaryss = string.Format("--{0}--", boundary);

            string picext = MyConvertClass.SubString_Last(picpath, ".", string.Empty);

            System.Text.StringBuilder strBuf = new StringBuilder();
            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "id"));
            strBuf.AppendLine();
            strBuf.AppendLine("WU_FILE_0");

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "name"));
            strBuf.AppendLine();
            strBuf.AppendLine(picname);

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "type"));
            strBuf.AppendLine();
            strBuf.AppendLine("image/" + picext);

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "lastModifiedDate"));
            strBuf.AppendLine();
            // The "r" pattern gives an RFC 1123 timestamp in GMT.
            strBuf.AppendLine(DateTime.Now.ToUniversalTime().ToString("r"));

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "size"));
            strBuf.AppendLine();
            strBuf.AppendLine(bs.Length.ToString());

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "mediatype"));
            strBuf.AppendLine();
            strBuf.AppendLine("doc");

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "uploadmediarequest"));
            strBuf.AppendLine();

            // uin and ClientMediaId are written without quotes, so they must be numeric text. sid,
            // skey and DeviceID are placed inside quotes exactly as given, so they must not
            // contain quotes or backslashes. TotalLen and DataLen both equal the file length and
            // StartPos is 0, which describes the whole file as a single chunk.
            strBuf.AppendLine("{\"BaseRequest\":{\"Uin\":" + uin + ",\"Sid\":\"" + sid + "\",\"Skey\":\"" + skey + "\",\"DeviceID\":\"" + DeviceID + "\"},\"ClientMediaId\":" + ClientMediaId + ",\"TotalLen\":" + bs.Length.ToString() + ",\"StartPos\":0,\"DataLen\":" + bs.Length.ToString() + ",\"MediaType\":4}");

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "webwx_data_ticket"));
            strBuf.AppendLine();
            strBuf.AppendLine(ticket);

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "pass_ticket"));
            strBuf.AppendLine();
            strBuf.AppendLine("undefined");

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"", "filename", picname));
            strBuf.AppendLine("Content-Type: image/" + picext);
            strBuf.AppendLine();
            // Converts the raw file bytes to characters one-for-one; GetBytes on the last line
            // turns them back into the same bytes.
            string sbinfo = Encoding.GetEncoding(iso).GetString(bs);
            // The CRLF that AppendLine adds after the data separates the file content from the
            // closing boundary.
            strBuf.AppendLine(sbinfo);


            strBuf.AppendLine(boundaryss);

            return Encoding.GetEncoding(iso).GetBytes(strBuf.ToString());
        }
        /// <summary>
        /// Same layout as getMultipartContentGif but sends "pic" as mediatype; the encoding,
        /// boundary and JSON rules described there apply here too.
        /// </summary>
        public static byte[] getMultipartContent(string picpath, string picname, string uin, string sid, string skey, string DeviceID, string ClientMediaId, string boundary, string ticket)
        {

            if (!System.IO.File.Exists(picpath))
            {
                return null;
            }

            byte[] bs = ReadFile_(picpath);

            if (bs == null)
                return null;

            string iso = "iso-8859-1";
            picname = Encoding.GetEncoding(iso).GetString(Encoding.UTF8.GetBytes(picname));
            string boundarys = string.Format("--{0}", boundary);

            string boundaryss = string.Format("--{0}--", boundary);

            string picext = MyConvertClass.SubString_Last(picpath, ".", string.Empty);

            System.Text.StringBuilder strBuf = new StringBuilder();
            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "id"));
            strBuf.AppendLine();
            strBuf.AppendLine("WU_FILE_0");

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "name"));
            strBuf.AppendLine();
            strBuf.AppendLine(picname);

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "type"));
            strBuf.AppendLine();
            strBuf.AppendLine("image/" + picext);

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "lastModifiedDate"));
            strBuf.AppendLine();
            strBuf.AppendLine(DateTime.Now.ToUniversalTime().ToString("r"));

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "size"));
            strBuf.AppendLine();
            strBuf.AppendLine(bs.Length.ToString());

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "mediatype"));
            strBuf.AppendLine();
            strBuf.AppendLine("pic");

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "uploadmediarequest"));
            strBuf.AppendLine();

            strBuf.AppendLine("{\"BaseRequest\":{\"Uin\":" + uin + ",\"Sid\":\"" + sid + "\",\"Skey\":\"" + skey + "\",\"DeviceID\":\"" + DeviceID + "\"},\"ClientMediaId\":" + ClientMediaId + ",\"TotalLen\":" + bs.Length.ToString() + ",\"StartPos\":0,\"DataLen\":" + bs.Length.ToString() + ",\"MediaType\":4}");

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "webwx_data_ticket"));
            strBuf.AppendLine();
            strBuf.AppendLine(ticket);

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"", "pass_ticket"));
            strBuf.AppendLine();
            strBuf.AppendLine("undefined");

            strBuf.AppendLine(boundarys);
            strBuf.AppendLine(string.Format("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"", "filename", picname));
            strBuf.AppendLine("Content-Type: image/" + picext);
            strBuf.AppendLine();
            string sbinfo = Encoding.GetEncoding(iso).GetString(bs);
            strBuf.AppendLine(sbinfo);


            strBuf.AppendLine(boundaryss);

            return Encoding.GetEncoding(iso).GetBytes(strBuf.ToString());
        }

        /// <summary>
        /// Reads the whole file into memory. A missing file yields an empty array; an open or read
        /// error, or a file longer than int.MaxValue bytes (Convert.ToInt32 overflows), yields
        /// null instead of an exception.
        /// </summary>
        private static byte[] ReadFile_(string fileName)
        {
            if (!File.Exists(fileName))
                return new byte[0];

            FileStream fs = null;
            byte[] bBuffer = new byte[0];
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                br.BaseStream.Seek(0, SeekOrigin.Begin);
                bBuffer = br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));
                return bBuffer;
            }
            catch
            {
                return null;
            }
            finally
            {
                // Runs on every path, including after the return inside try, so the file handle is
                // always released.
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// 清除HTML标记
        /// </summary>
        public static string ReplaceHtmlTag(string html, int length = 0)
        {
            // Removes everything from '<' to the next '>', then deletes entities instead of
            // decoding them: "<b>Tom&amp;Jerry</b>" becomes "TomJerry".
            string strText = System.Text.RegularExpressions.Regex.Replace(html, "<[^>]+>", "");
            strText = System.Text.RegularExpressions.Regex.Replace(strText, "&[^;]+;", "");

            // A length of 0 or less means no limit. Otherwise the stripped text is cut to that
            // many characters, so "<p>Hello world</p>" with length 5 gives "Hello".
            if (length > 0 && strText.Length > length)
                return strText.Substring(0, length);

            return strText;
        }
    }
}
