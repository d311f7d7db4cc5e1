/*
 * Nested classes mirror one JSON reply: GetUnionPubContextInfo is the root, and Newtonsoft.Json
 * fills its Data and Info children by the key on each property.
 */
using Newtonsoft.Json;

namespace AllaRen
{
    public  class Ali8
    {
        public partial class Data
        {
            [JsonProperty("imgUrlPrefix")]
            public string ImgUrlPrefix { get; set; }

            /// <summary>
            /// These nullable longs stay null when a key is missing or null, instead of reading as
            /// zero.
            /// </summary>
            [JsonProperty("loanLimit")]
            public long? LoanLimit { get; set; }

            [JsonProperty("memberid")]
            public long? Memberid { get; set; }

            [JsonProperty("tkMemberRank")]
            public long? TkMemberRank { get; set; }

            [JsonProperty("newVersion")]
            public long? NewVersion { get; set; }

            /// <summary>
            /// This is typed as a string, not a bool, so callers must test its text rather than a
            /// flag.
            /// </summary>
            [JsonProperty("hasPubPermission")]
            public string HasPubPermission { get; set; }

            [JsonProperty("env")]
            public string Env { get; set; }

            [JsonProperty("avatar")]
            public string Avatar { get; set; }

            [JsonProperty("mmNick")]
            public string MmNick { get; set; }

            [JsonProperty("ip")]
            public string Ip { get; set; }
        }

        public partial class Info
        {
            /// <summary>
            /// Typed as object so Json.NET accepts any JSON value here without a conversion error.
            /// </summary>
            [JsonProperty("message")]
            public object Message { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }
        }

        public partial class GetUnionPubContextInfo
        {
            [JsonProperty("data")]
            public Data Data { get; set; }

            [JsonProperty("info")]
            public Info Info { get; set; }

            /// <summary>
            /// This is separate from Info.Ok, and each is read from its own key.
            /// </summary>
            [JsonProperty("ok")]
            public bool Ok { get; set; }

            [JsonProperty("invalidKey")]
            public object InvalidKey { get; set; }
        }
    }
}
