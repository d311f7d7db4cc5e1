/*
 * MyConvertClass: digests, copies, timestamps, images, URL coding, text cutting and the
 * media-upload body.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using AllaRen;
using Xunit;

namespace AllaRen.Tests
{
    public class MyConvertClassTests
    {
        [Fact]
        public void Md5GivesThe32And16CharacterForms()
        {
            // 900150983cd24fb0d6963f7d28e17f72 is the lowercase hex MD5 of "abc". The 16-character
            // form is characters 8 to 23 of it: 3cd24fb0d6963f7d.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MyConvertClass.md5("abc", 32));
            Assert.Equal("3cd24fb0d6963f7d", MyConvertClass.md5("abc", 16));
        }

        [Fact]
        public void SubStringsCutBetweenMarkersAndKeepTextWhenAMarkerIsMissing()
        {
            // "[" to "]" gives 42. A missing end marker "#" keeps everything after the first "[",
            // giving 42];x=[7]. A missing start marker keeps the text up to the first "]". Null
            // gives empty. SubString_Last_Last takes the text after the last "(", x)) y), and cuts
            // it at its last ")", giving x)) y.
            Assert.Equal("42", MyConvertClass.SubString("id=[42];x=[7]", "[", "]"));
            Assert.Equal("42];x=[7]", MyConvertClass.SubString("id=[42];x=[7]", "[", "#"));
            Assert.Equal("id=[42", MyConvertClass.SubString("id=[42];x=[7]", "#", "]"));
            Assert.Equal(string.Empty, MyConvertClass.SubString(null, "[", "]"));
            Assert.Equal("png", MyConvertClass.SubString_Last("a.b/pic.png", ".", string.Empty));
            Assert.Equal("x)) y", MyConvertClass.SubString_Last_Last("f(g(x)) y)", "(", ")"));
        }

        [Fact]
        public void ReplaceHtmlTagStripsTagsAndEntitiesAndCuts()
        {
            // The &amp; entity is dropped rather than decoded, giving TomJerry. The second
            // argument cuts the stripped text to 5 characters.
            Assert.Equal("TomJerry", MyConvertClass.ReplaceHtmlTag("<b>Tom&amp;Jerry</b>"));
            Assert.Equal("Hello", MyConvertClass.ReplaceHtmlTag("<p>Hello world</p>", 5));
        }

        [Fact]
        public void UrlCodingAndTimestampsRoundTrip()
        {
            string text = "保温杯 a&b=c";
            string coded = MyConvertClass.UrlEncoding(text, Encoding.UTF8);
            Assert.DoesNotContain(" ", coded);
            Assert.Equal(text, MyConvertClass.UrlDeCode(coded, Encoding.UTF8));
            // The 13-digit millisecond stamp round-trips exactly, while the 10-digit second stamp
            // loses the 250 ms.
            DateTime now = new DateTime(2026, 12, 15, 8, 30, 15, 250);
            Assert.Equal(now, MyConvertClass.ConvertLongDateTime13(MyConvertClass.UNIX_TIMESTAMP_13(now)));
            Assert.Equal(now.AddMilliseconds(-250), MyConvertClass.ConvertLongDateTime10(MyConvertClass.UNIX_TIMESTAMP_10(now)));
        }

        [Fact]
        public void CloneGivesAnIndependentCopy()
        {
            MyHttpCookie cookie = new MyHttpCookie();
            cookie.UpDate("a=1");
            // The copy is deep: changing a in the copy leaves the original at 1.
            MyHttpCookie copy = MyConvertClass.Clone(cookie);
            copy.UpDate("a=2");
            Assert.Equal("1", cookie.GetCookieValue("a"));
            Assert.Equal("2", copy.GetCookieValue("a"));
        }

        [Fact]
        public void Base64ToImageDecodesAnImageAndGivesNullForJunk()
        {
            Image image = MyConvertClass.Base64ToImage(Convert.ToBase64String(TestPng()));
            Assert.Equal(3, image.Width);
            // Both junk inputs give null, and the second is not even Base64, since % is outside
            // its alphabet.
            Assert.Null(MyConvertClass.Base64ToImage("bm90IGFuIGltYWdl"));
            Assert.Null(MyConvertClass.Base64ToImage("%%%"));
        }

        [Fact]
        public void MultipartContentKeepsTheFileBytes()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // Every byte value from 0 to 255 is written. ISO-8859-1 maps each byte to one
            // character, so Contains on the decoded text proves the bytes went into the body
            // unchanged.
            byte[] file = new byte[256];
            for (int i = 0; i < file.Length; i++)
                file[i] = (byte)i;
            File.WriteAllBytes(path, file);
            try
            {
                byte[] body = MyConvertClass.getMultipartContent(path, "pic.png", "123", "sid", "skey", "e1", "456", "BOUNDARY", "ticket");
                string text = Encoding.GetEncoding("iso-8859-1").GetString(body);
                Assert.Contains(Encoding.GetEncoding("iso-8859-1").GetString(file), text);
                Assert.Contains("name=\"mediatype\"" + Environment.NewLine + Environment.NewLine + "pic", text);
                // TotalLen equals the file's 256 bytes, and the body ends with the closing
                // boundary and a newline. The Gif variant differs in mediatype, doc instead of
                // pic.
                Assert.Contains("\"TotalLen\":256", text);
                Assert.EndsWith("--BOUNDARY--" + Environment.NewLine, text);
                string gif = Encoding.GetEncoding("iso-8859-1").GetString(MyConvertClass.getMultipartContentGif(path, "pic.png", "123", "sid", "skey", "e1", "456", "BOUNDARY", "ticket"));
                Assert.Contains("name=\"mediatype\"" + Environment.NewLine + Environment.NewLine + "doc", gif);
            }
            finally
            {
                File.Delete(path);
            }
            // Once the file is deleted, getMultipartContent gives null.
            Assert.Null(MyConvertClass.getMultipartContent(path, "pic.png", "123", "sid", "skey", "e1", "456", "BOUNDARY", "ticket"));
        }

        internal static byte[] TestPng()
        {
            // The 3×2 size is checked as Width 3 here and as Height 2 in HttpRequestImg's test.
            using (Bitmap bitmap = new Bitmap(3, 2))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
