/*
 * MyHttpCookie: how UpDate merges Set-Cookie headers, and what CookieStr and GetCookieValue give.
 */
using AllaRen;
using Xunit;

namespace AllaRen.Tests
{
    public class MyHttpCookieTests
    {
        [Fact]
        public void UpDateDropsAttributesAndReplacesExistingNames()
        {
            MyHttpCookie cookie = new MyHttpCookie();
            // Path, Expires, HttpOnly, domain and Max-Age are all dropped, and a second a replaces
            // the first. CookieStr joins name=value; pairs with no spaces. Expires contains a
            // comma, yet Single shows it added no cookie, and neither null nor a text without =
            // adds one.
            cookie.UpDate("a=1; Path=/; Expires=Wed, 01 Jan 2031 00:00:00 GMT; HttpOnly");
            cookie.UpDate("a=2; domain=.example.com; Max-Age=60");
            Assert.Equal("a=2;", cookie.CookieStr);
            cookie.UpDate(null);
            cookie.UpDate("no pair here");
            Assert.Single(cookie.CookieList);
        }

        [Fact]
        public void UpDateSplitsTwoHeadersJoinedByAComma()
        {
            MyHttpCookie cookie = new MyHttpCookie();
            // A comma between headers starts a second cookie. A value keeps any later "=", so
            // b=x=y gives x=y, and an unknown name gives empty text. Replacing b keeps its place
            // after a.
            cookie.UpDate("a=1; Path=/, b=x=y; Domain=z");
            Assert.Equal("1", cookie.GetCookieValue("a"));
            Assert.Equal("x=y", cookie.GetCookieValue("b"));
            Assert.Equal(string.Empty, cookie.GetCookieValue("c"));
            Assert.Equal("a=1;b=x=y;", cookie.CookieStr);
            cookie.UpDate("b=2");
            Assert.Equal("a=1;b=2;", cookie.CookieStr);
        }
    }
}
