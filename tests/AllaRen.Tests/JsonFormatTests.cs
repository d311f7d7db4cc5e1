/*
 * JsonFormat.Str_To_Class: a reply read into its root class, and the texts that give ok false.
 */
using AllaRen;
using Xunit;

namespace AllaRen.Tests
{
    public class JsonFormatTests
    {
        [Fact]
        public void ReadsReplyIntoItsClasses()
        {
            bool ok;
            // Keys that are absent leave MemberInfo's fields at their string.Empty initializers,
            // such as NickName of the second member.
            ModContactList contact = JsonFormat.Str_To_Class<ModContactList>("{\"UserName\":\"@@g\",\"MemberList\":[{\"UserName\":\"@a\",\"NickName\":\"甲\"},{\"UserName\":\"@b\",\"DisplayName\":\"乙\"}]}", out ok);
            Assert.True(ok);
            Assert.Equal("@@g", contact.UserName);
            Assert.Equal(2, contact.MemberList.Length);
            Assert.Equal("甲", contact.MemberList[0].NickName);
            Assert.Equal("乙", contact.MemberList[1].DisplayName);
        }

        /// <summary>
        /// An empty text deserializes to null, null text throws inside DeserializeObject, and HTML
        /// and an array of numbers fail to parse as the object. All four are caught, giving ok
        /// false and null.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData(null)]
        [InlineData("<html>login</html>")]
        [InlineData("[1,2]")]
        public void TextThatIsNotTheReplyGivesOkFalse(string text)
        {
            bool ok;
            Ali4.GetCommonCampaignByItemId reply = JsonFormat.Str_To_Class<Ali4.GetCommonCampaignByItemId>(text, out ok);
            Assert.False(ok);
            Assert.Null(reply);
        }
    }
}
