/*
 * One entry of ModContactList.MemberList: a group member's user name, nickname and display name,
 * each bound by its JsonProperty attribute to the key of the same name.
 */
namespace AllaRen
{
    public class MemberInfo
    {
        [Newtonsoft.Json.JsonProperty("UserName")]
        public string UserName = string.Empty;

        [Newtonsoft.Json.JsonProperty("NickName")]
        public string NickName = string.Empty;

        [Newtonsoft.Json.JsonProperty("DisplayName")]
        public string DisplayName = string.Empty;
    }
}
